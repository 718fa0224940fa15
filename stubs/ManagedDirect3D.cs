// Stand-in for the SGD Direct3D wrapper's ManagedDirect3D, which can't be had here. It is no
// renderer: each frame is a System.Drawing bitmap that Present copies into the control.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;

namespace SGD
{
    public class ManagedDirect3D
    {
        static ManagedDirect3D m_Instance = new ManagedDirect3D();

        Device m_Device = new Device();
        Sprite m_Sprite = new Sprite();
        Control m_Control;
        Bitmap m_Frame;
        Graphics m_FrameGraphics;

        public static ManagedDirect3D Instance
        {
            get { return m_Instance; }
        }

        public Device Device
        {
            get { return m_Device; }
        }

        public Sprite Sprite
        {
            get { return m_Sprite; }
        }

        // The frame that ManagedTextureManager draws on
        internal Graphics FrameGraphics
        {
            get { return m_FrameGraphics; }
        }

        public bool InitManagedDirect3D( Control _Control, int _nWidth, int _nHeight, bool _bWindowed, bool _bVSync )
        {
            m_Control = _Control;

            return true;
        }

        /// <summary>
        /// Starts a frame the size the control has now, filled with the colour.
        /// </summary>
        public void Clear( int _nRed, int _nGreen, int _nBlue )
        {
            int nWidth = Math.Max( 1, m_Control.ClientSize.Width );
            int nHeight = Math.Max( 1, m_Control.ClientSize.Height );

            if ( m_Frame == null || m_Frame.Width != nWidth || m_Frame.Height != nHeight )
            {
                if ( m_Frame != null )
                {
                    m_FrameGraphics.Dispose();
                    m_Frame.Dispose();
                }

                m_Frame = new Bitmap( nWidth, nHeight );
                m_FrameGraphics = Graphics.FromImage( m_Frame );
            }

            m_FrameGraphics.Clear( Color.FromArgb( _nRed, _nGreen, _nBlue ) );
        }

        public void DeviceBegin()
        {
        }

        public void DeviceEnd()
        {
        }

        public void SpriteBegin()
        {
        }

        public void SpriteEnd()
        {
        }

        /// <summary>
        /// Shows the frame in the control.
        /// </summary>
        public void Present()
        {
            using ( Graphics ControlGraphics = m_Control.CreateGraphics() )
            {
                ControlGraphics.DrawImageUnscaled( m_Frame, 0, 0 );
            }
        }
    }
}
