// Stand-in for Managed DirectX's Microsoft.DirectX.Direct3D.Blend, which can't be had here. The
// editor lists these names in its blend combos and stores the index + 1.
namespace Microsoft.DirectX.Direct3D
{
    public enum Blend
    {
        Zero = 1,
        One,
        SourceColor,
        InvSourceColor,
        SourceAlpha,
        InvSourceAlpha,
        DestinationAlpha,
        InvDestinationAlpha,
        DestinationColor,
        InvDestinationColor,
        SourceAlphaSat,
        BothSourceAlpha,
        BothInvSourceAlpha,
        BlendFactor,
        InvBlendFactor
    }
}
