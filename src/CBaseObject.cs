using System;

using SGD;
using Microsoft.DirectX;

namespace Particle_Editor
{
    class CBaseObject
    {
        #region Data Members
        private Vector3 m_vPosition;
        private Vector3 m_vVelocity;

        private float m_fHeading;
        #endregion

        #region Accessors and Mutators

        public Vector3 Position
        {
            get { return m_vPosition; }
            set { m_vPosition = value; }
        }

        public Vector3 Velocity
        {
            get { return m_vVelocity; }
            set { m_vVelocity = value; }
        }

        public float Heading
        {
            get { return m_fHeading; }
            set { m_fHeading = value; }
        }
        #endregion
        
        #region Functions

        public CBaseObject()
        {
            m_vPosition = new Vector3( 0.0f, 0.0f, 0.0f );
            m_vVelocity = new Vector3( 0.0f, 0.0f, 0.0f );

            m_fHeading = 0.0f;
        }
       
        public void SetSpeed( float _fSpeed )
        {
            // The velocity is rescaled to the given speed while keeping its direction. When the
            // velocity is zero, the direction is undefined.
            m_vVelocity.Normalize();
            m_vVelocity *= _fSpeed;
        }
        public void Update( float _fDeltaTime, float _fWidth, float _fHeight)
        {
            // Just update the position based on the velocity
            m_vPosition += m_vVelocity * _fDeltaTime;

            // When the object leaves the 0..width range, the step on that axis is undone and its
            // velocity is reflected, which keeps the object bouncing inside the area.
            if ( m_vPosition.X < 0.0f || m_vPosition.X > _fWidth )
            {
                m_vPosition.X -= m_vVelocity.X * _fDeltaTime;

                m_vVelocity.X = -m_vVelocity.X;
            }

            if ( m_vPosition.Y < 0.0f || m_vPosition.Y > _fHeight)
            {
                m_vPosition.Y -= m_vVelocity.Y * _fDeltaTime;

                m_vVelocity.Y = -m_vVelocity.Y;
            }

            // Additionally, recalculate the heading of the object based on its velocity. Without a
            // velocity there is no direction, so the heading is kept.
            if ( m_vVelocity.X != 0.0f || m_vVelocity.Y != 0.0f )
                m_fHeading = (float)Math.Atan( -m_vVelocity.Y / m_vVelocity.X );

            // Make sure to put this into the 2-3 Quadrant if it's going towards the left
            // of the screen
            if ( m_vVelocity.X < 0.0f )
                m_fHeading += (float)Math.PI;
        }
      
        #endregion
    }
}
