// Stand-in for Managed DirectX's Microsoft.DirectX.Matrix, which can't be had here: only the
// members that the editor calls.
using System;

namespace Microsoft.DirectX
{
    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        /// <summary>
        /// A rotation about Z for row vectors: (0, -1, 0) turned by _fAngle becomes
        /// (sin, -cos, 0).
        /// </summary>
        public static Matrix RotationZ( float _fAngle )
        {
            Matrix Rotation = new Matrix();
            float fCos = (float)Math.Cos( _fAngle );
            float fSin = (float)Math.Sin( _fAngle );

            Rotation.M11 = fCos;
            Rotation.M12 = fSin;
            Rotation.M21 = -fSin;
            Rotation.M22 = fCos;
            Rotation.M33 = 1.0f;
            Rotation.M44 = 1.0f;

            return Rotation;
        }
    }
}
