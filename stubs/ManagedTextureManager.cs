// Stand-in for the SGD Direct3D wrapper's ManagedTextureManager, which can't be had here. It is no
// renderer: textures are System.Drawing bitmaps drawn onto ManagedDirect3D's frame, and blend
// modes and the colour key are not emulated.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using Microsoft.DirectX.Direct3D;

namespace SGD
{
    public class ManagedTextureManager
    {
        static ManagedTextureManager m_Instance = new ManagedTextureManager();

        List<Bitmap> m_Textures = new List<Bitmap>();

        public static ManagedTextureManager Instance
        {
            get { return m_Instance; }
        }

        public bool InitManagedTextureManager( Device _Device, Sprite _Sprite )
        {
            return true;
        }

        /// <summary>
        /// Loads the image and returns its id, or -1 when it can't be read.
        /// </summary>
        public int LoadTexture( string _strFileName, int _nColorKey )
        {
            try
            {
                using ( Image Loaded = Image.FromFile( _strFileName.Replace( '\\', Path.DirectorySeparatorChar ) ) )
                {
                    m_Textures.Add( new Bitmap( Loaded ) );
                }
            }
            catch
            {
                return -1;
            }

            return m_Textures.Count - 1;
        }

        public int GetTextureWidth( int _nID )
        {
            return ( _nID == -1 ) ? 0 : m_Textures[_nID].Width;
        }

        public int GetTextureHeight( int _nID )
        {
            return ( _nID == -1 ) ? 0 : m_Textures[_nID].Height;
        }

        /// <summary>
        /// Draws the texture at _nX, _nY, scaled, turned by _fRotation (radians) about the point
        /// _nRotCenterX, _nRotCenterY from _nX, _nY, and tinted by the ARGB colour. The editor
        /// always passes an empty section, so the whole texture is drawn.
        /// </summary>
        public void Draw( int _nID, int _nX, int _nY, float _fScaleX, float _fScaleY, Rectangle _Section,
            int _nRotCenterX, int _nRotCenterY, float _fRotation, int _nColor )
        {
            if ( _nID == -1 || _fScaleX == 0.0f || _fScaleY == 0.0f )
                return;

            Bitmap Texture = m_Textures[_nID];

            Color Tint = Color.FromArgb( _nColor );
            ColorMatrix TintMatrix = new ColorMatrix();
            TintMatrix.Matrix00 = Tint.R / 255.0f;
            TintMatrix.Matrix11 = Tint.G / 255.0f;
            TintMatrix.Matrix22 = Tint.B / 255.0f;
            TintMatrix.Matrix33 = Tint.A / 255.0f;

            Graphics Frame = ManagedDirect3D.Instance.FrameGraphics;
            GraphicsState State = Frame.Save();

            Frame.TranslateTransform( _nX + _nRotCenterX, _nY + _nRotCenterY );
            Frame.RotateTransform( (float)( _fRotation * 180.0 / Math.PI ) );
            Frame.TranslateTransform( -_nRotCenterX, -_nRotCenterY );
            Frame.ScaleTransform( _fScaleX, _fScaleY );

            using ( ImageAttributes Attributes = new ImageAttributes() )
            {
                Attributes.SetColorMatrix( TintMatrix );
                Frame.DrawImage( Texture, new Rectangle( 0, 0, Texture.Width, Texture.Height ),
                    0, 0, Texture.Width, Texture.Height, GraphicsUnit.Pixel, Attributes );
            }

            Frame.Restore( State );
        }

        public void ReleaseTexture( int _nID )
        {
            if ( _nID == -1 )
                return;

            m_Textures[_nID].Dispose();
            m_Textures[_nID] = null;
        }
    }
}
