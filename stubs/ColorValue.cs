// Stand-in for Managed DirectX's Microsoft.DirectX.Direct3D.ColorValue, which can't be had here:
// only the members that the editor calls.
using System.Drawing;

namespace Microsoft.DirectX.Direct3D
{
    public struct ColorValue
    {
        // Each channel runs from 0 to 1
        public float Alpha;
        public float Red;
        public float Green;
        public float Blue;

        public static ColorValue FromColor( Color _Color )
        {
            ColorValue Value = new ColorValue();

            Value.Alpha = _Color.A / 255.0f;
            Value.Red = _Color.R / 255.0f;
            Value.Green = _Color.G / 255.0f;
            Value.Blue = _Color.B / 255.0f;

            return Value;
        }

        /// <summary>
        /// Packs the channels, each clamped to 0..255, into an ARGB int.
        /// </summary>
        public int ToArgb()
        {
            return ( ToByte( Alpha ) << 24 ) | ( ToByte( Red ) << 16 ) | ( ToByte( Green ) << 8 ) | ToByte( Blue );
        }

        static int ToByte( float _fChannel )
        {
            int nChannel = (int)( _fChannel * 255.0f + 0.5f );

            if ( nChannel < 0 )
                return 0;
            if ( nChannel > 255 )
                return 255;

            return nChannel;
        }
    }
}
