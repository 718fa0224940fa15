// Stand-in for Managed DirectX's Microsoft.DirectX.Direct3D Device and Sprite, which can't be had
// here: the render states are only stored, the SGD stand-in draws with System.Drawing.
namespace Microsoft.DirectX.Direct3D
{
    public class Device
    {
        public RenderStates RenderState = new RenderStates();
    }

    public class RenderStates
    {
        public bool AlphaBlendEnable;
        public Blend SourceBlend;
        public Blend DestinationBlend;
    }

    public class Sprite
    {
    }
}
