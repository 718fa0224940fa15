// Stand-in for Managed DirectX's Microsoft.DirectX.Vector3, which can't be had here: only the
// members that the editor calls.
using System;

namespace Microsoft.DirectX
{
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3( float _fX, float _fY, float _fZ )
        {
            X = _fX;
            Y = _fY;
            Z = _fZ;
        }

        /// <summary>
        /// Scales the vector to a length of 1 in place. A zero vector stays zero.
        /// </summary>
        public void Normalize()
        {
            float fLength = (float)Math.Sqrt( X * X + Y * Y + Z * Z );

            if ( fLength == 0.0f )
                return;

            X /= fLength;
            Y /= fLength;
            Z /= fLength;
        }

        /// <summary>
        /// Multiplies the row vector (X, Y, Z, 1) by the matrix in place and divides by w.
        /// </summary>
        public void TransformCoordinate( Matrix _Matrix )
        {
            float fX = X * _Matrix.M11 + Y * _Matrix.M21 + Z * _Matrix.M31 + _Matrix.M41;
            float fY = X * _Matrix.M12 + Y * _Matrix.M22 + Z * _Matrix.M32 + _Matrix.M42;
            float fZ = X * _Matrix.M13 + Y * _Matrix.M23 + Z * _Matrix.M33 + _Matrix.M43;
            float fW = X * _Matrix.M14 + Y * _Matrix.M24 + Z * _Matrix.M34 + _Matrix.M44;

            X = fX / fW;
            Y = fY / fW;
            Z = fZ / fW;
        }

        public static Vector3 operator +( Vector3 _vLeft, Vector3 _vRight )
        {
            return new Vector3( _vLeft.X + _vRight.X, _vLeft.Y + _vRight.Y, _vLeft.Z + _vRight.Z );
        }

        public static Vector3 operator *( Vector3 _vVector, float _fScale )
        {
            return new Vector3( _vVector.X * _fScale, _vVector.Y * _fScale, _vVector.Z * _fScale );
        }
    }
}
