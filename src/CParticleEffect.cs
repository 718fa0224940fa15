/*
 * Runs a 2D particle effect: a fixed pool of particles is spawned around a target object, aged and
 * moved each frame, carried from initial to final scale, color and velocity, and drawn with the
 * effect's own blend modes. Settings arrive through the properties, then Reset allocates the pool
 * and derives the spawn interval and the flags that decide which per-frame changes run. Start and
 * Stop only toggle whether Update and Render do anything, so Reset must run before the first
 * Update. Update ages and moves live particles, calls UpdateAppearance, and, until the duration
 * runs out, HandleParticleCreation fills free slots with randomised particles. SetTexture must
 * precede Render, and Shutdown releases the texture.
 */
using System;

using SGD;

using System.Drawing;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Particle_Editor
{
    #region CParticleEffect Class
    class CParticleEffect
    {
        #region Data Members

        // Effect target
        public CBaseObject m_Target;
        /// <summary>
        /// Single random source for every value drawn when a particle spawns; every range goes
        /// through Random.Next, whose upper bound is exclusive.
        /// </summary>
        Random m_Dartboard;

        /// <summary>
        /// Fixed-size pool that Reset allocates with NumParticles entries; a slot is free while its
        /// bActive is false, and a fresh array starts with every slot free.
        /// </summary>
        tParticle[] m_ParticleArray;
        /// <summary>
        /// Reset sets this to true; once the duration has run out, Update sets it to whether any
        /// particle was still alive, so it reports that the effect has finished rather than gating
        /// Update.
        /// </summary>
        bool m_bActive;
        /// <summary>
        /// Gate for Update and Render: the constructor and Stop set it, and Start clears it.
        /// </summary>
        bool m_bStopped;


        string m_strTextureFile;
        int m_nParticles;
        float m_fDuration;

        /// <summary>
        /// Holds -1 until SetTexture loads a texture; Shutdown passes whatever is held here to
        /// ReleaseTexture.
        /// </summary>
        int m_nTextureID;
        /// <summary>
        /// Cached by SetTexture so Render can size each particle without asking the texture manager
        /// again.
        /// </summary>
        int m_nTextureWidth;
        int m_nTextureHeight;

        /// <summary>
        /// Stored as ints and cast to the Direct3D Blend enum in Render.
        /// </summary>
        int m_nSourceBlend;
        int m_nDestinationBlend;


        /// <summary>
        /// By the particle constructor, the ...I... bounds feed a particle's starting scale and the
        /// ...F... bounds the scale it reaches when its lifespan ends; each Min/Max pair is sampled
        /// in steps of 0.01.
        /// </summary>
        float m_fScaleXIMin;
        float m_fScaleXFMin;

        float m_fScaleXIMax;
        float m_fScaleXFMax;

        float m_fScaleYIMin;
        float m_fScaleYFMin;

        float m_fScaleYIMax;
        float m_fScaleYFMax;

        /// <summary>
        /// When true, the initial RGB is drawn across the full range, ignoring the color bounds,
        /// and only alpha changes over the particle's life.
        /// </summary>
        bool m_bRandomizeColors;

        ColorValue m_ColorIMin;
        ColorValue m_ColorIMax;

        ColorValue m_ColorFMin;
        ColorValue m_ColorFMax;

        /// <summary>
        /// Seconds. Besides bounding each particle's lifespan, their average sets the spawn
        /// interval unless a shorter nonzero duration is set.
        /// </summary>
        float m_fLifespanMin;
        float m_fLifespanMax;

        /// <summary>
        /// Width and height of the spawn area, centred on the target's position.
        /// </summary>
        float m_fRangeX;
        float m_fRangeY;

        /// <summary>
        /// When true, spawn headings gain the target's heading, and both the velocity and its
        /// modifier gain the target's velocity.
        /// </summary>
        bool m_bAttached;
        bool m_bUsingAcceleration;

        /// <summary>
        /// Radians. A heading of zero sends particles toward negative Y, because the base direction
        /// it rotates is (0, -1, 0).
        /// </summary>
        float m_fHeading;
        float m_fAccelerationHeading;
        /// <summary>
        /// Full angular width of the spawn cone; headings are drawn within half of it on each side
        /// of m_fHeading.
        /// </summary>
        float m_fSpread;

        float m_fSpeedIMin;
        float m_fSpeedIMax;

        /// <summary>
        /// Without acceleration these bounds give the total velocity change applied over a
        /// particle's lifespan; with acceleration they give a change per second.
        /// </summary>
        float m_fSpeedModifierMin;
        float m_fSpeedModifierMax;

        float m_fRotationSpeedMin;
        float m_fRotationSpeedMax;

        /// <summary>
        /// Pixel shift subtracted from each draw position and added to the centre arguments passed
        /// to Draw.
        /// </summary>
        int m_nRotationOffsetX;
        int m_nRotationOffsetY;

        /// <summary>
        /// Reset overwrites all four flags from the ranges, so values set through the properties
        /// before Reset do not survive it; UpdateAppearance skips each kind of change whose flag is
        /// false.
        /// </summary>
        bool m_bRotating;
        bool m_bChangingVelocity;
        bool m_bChangingScale;
        bool m_bChangingColor;

        /// <summary>
        /// Seconds between spawns, computed by Reset and by the Duration and lifespan setters.
        /// </summary>
        float m_fCreationDelay;
        /// <summary>
        /// Accumulates frame time and is cleared after each spawn batch.
        /// </summary>
        float m_fCreationTimer;
        /// <summary>
        /// Seconds since Reset, compared against m_fDuration to stop spawning.
        /// </summary>
        float m_fTimeElapsed;
        #endregion

        #region Accessors and Mutators

        public bool IsActive
        {
            set { m_bActive = value; }
            get { return ( m_bActive ); }
        }

        /// <summary>
        /// Setting this does not load anything; SetTexture loads the file and fills in the texture
        /// id and size.
        /// </summary>
        public string TextureFile
        {
            set { m_strTextureFile = value; }
            get { return (m_strTextureFile); }
        }

        public int SourceBlend
        {
            set { m_nSourceBlend = value; }
            get { return ( m_nSourceBlend ); }
        }

        public int DestinationBlend
        {
            set { m_nDestinationBlend = value; }
            get { return ( m_nDestinationBlend ); }
        }

        /// <summary>
        /// Does not resize the pool. Reset uses it to allocate the pool, and the spawn interval is
        /// computed from it.
        /// </summary>
        public int NumParticles
        {
            set { m_nParticles = value; }
            get { return ( m_nParticles ); }
        }

        /// <summary>
        /// Zero means no time limit. Setting it recomputes the spawn interval from the current
        /// NumParticles and lifespans; Reset recomputes the interval again, so the order in which
        /// these are set only matters until then.
        /// </summary>
        public float Duration
        {
            set 
            { 
                m_fDuration = value;

                // Example: 100 particles with lifespans 1 and 3 average 2 s. A duration of 0.5 is
                // shorter, so the delay is 1 / (100 / 0.5) = 0.005 s; a duration of 0 or 5 uses
                // the average instead, giving 1 / (100 / 2) = 0.02 s. The int count divided by a
                // float is float division.
                if ( m_fDuration != 0.0f && m_fDuration < ( m_fLifespanMax + m_fLifespanMin ) / 2.0f )
                    m_fCreationDelay = 1.0f / ( m_nParticles / m_fDuration );
                else
                    m_fCreationDelay = 1.0f / ( m_nParticles / ( ( m_fLifespanMax + m_fLifespanMin ) / 2.0f ) );
            }

            get { return ( m_fDuration ); }
        }

        public float LifespanMin
        {
            set 
            { 
                // Same interval recalculation as the Duration setter, since the average lifespan
                // is one of its inputs.
                m_fLifespanMin = value;

                if ( m_fDuration != 0.0f && m_fDuration < ( m_fLifespanMax + m_fLifespanMin ) / 2.0f )
                    m_fCreationDelay = 1.0f / ( m_nParticles / m_fDuration );
                else
                    m_fCreationDelay = 1.0f / ( m_nParticles / ( ( m_fLifespanMax + m_fLifespanMin ) / 2.0f ) );
            }

            get { return ( m_fLifespanMin ); }
        }

        public float LifespanMax
        {
            set
            { 
                // Recomputes the spawn interval the same way, with the new maximum in the average.
                m_fLifespanMax = value;

                if ( m_fDuration != 0.0f && m_fDuration < ( m_fLifespanMax + m_fLifespanMin ) / 2.0f )
                    m_fCreationDelay = 1.0f / ( m_nParticles / m_fDuration );
                else
                    m_fCreationDelay = 1.0f / ( m_nParticles / ( ( m_fLifespanMax + m_fLifespanMin ) / 2.0f ) );
            }

            get { return ( m_fLifespanMax ); }
        }

        public float RangeX
        {
            set { m_fRangeX = value; }
            get { return ( m_fRangeX ); }
        }

        public float RangeY
        {
            set { m_fRangeY = value; }
            get { return ( m_fRangeY ); }
        }

        public bool IsAttached
        {
            set { m_bAttached = value; }
            get { return ( m_bAttached ); }
        }

        public float Heading
        {
            set { m_fHeading = value; }
            get { return ( m_fHeading ); }
        }

        public float AccelerationHeading
        {
            set { m_fAccelerationHeading = value; }
            get { return ( m_fAccelerationHeading ); }
        }

        public float Spread
        {
            set { m_fSpread = value; }
            get { return ( m_fSpread ); }
        }

        public bool IsUsingAcceleration
        {
            set { m_bUsingAcceleration = value; }
            get { return ( m_bUsingAcceleration ); }
        }

        public float SpeedIMin
        {
            set { m_fSpeedIMin = value; }
            get { return ( m_fSpeedIMin ); }
        }
        public float SpeedIMax
        {
            set { m_fSpeedIMax = value; }
            get { return ( m_fSpeedIMax ); }
        }

        public float SpeedModifierMin
        {
            set { m_fSpeedModifierMin = value; }
            get { return ( m_fSpeedModifierMin ); }
        }

        public float SpeedModifierMax
        {
            set { m_fSpeedModifierMax = value; }
            get { return ( m_fSpeedModifierMax ); }
        }

        public float RotationSpeedMin
        {
            set { m_fRotationSpeedMin = value; }
            get { return ( m_fRotationSpeedMin ); }
        }

        public float RotationSpeedMax
        {
            set { m_fRotationSpeedMax = value; }
            get { return ( m_fRotationSpeedMax ); }
        }

        public int RotationOffsetX
        {
            set { m_nRotationOffsetX = value; }
            get { return ( m_nRotationOffsetX ); }
        }

        public int RotationOffsetY
        {
            set { m_nRotationOffsetY = value; }
            get { return ( m_nRotationOffsetY ); }
        }

        public float ScaleXIMin
        {
            set { m_fScaleXIMin = value; }
            get { return ( m_fScaleXIMin ); }
        }

        public float ScaleXFMin
        {
            set { m_fScaleXFMin = value; }
            get { return ( m_fScaleXFMin ); }
        }

        public float ScaleXIMax
        {
            set { m_fScaleXIMax = value; }
            get { return ( m_fScaleXIMax ); }
        }

        public float ScaleXFMax
        {
            set { m_fScaleXFMax = value; }
            get { return ( m_fScaleXFMax ); }
        }

        public float ScaleYIMin
        {
            set { m_fScaleYIMin = value; }
            get { return ( m_fScaleYIMin ); }
        }

        public float ScaleYFMin
        {
            set { m_fScaleYFMin = value; }
            get { return ( m_fScaleYFMin ); }
        }

        public float ScaleYIMax
        {
            set { m_fScaleYIMax = value; }
            get { return ( m_fScaleYIMax ); }
        }

        public float ScaleYFMax
        {
            set { m_fScaleYFMax = value; }
            get { return ( m_fScaleYFMax ); }
        }

        public bool RandomizeColors
        {
            set { m_bRandomizeColors = value; }
            get { return ( m_bRandomizeColors ); }
        }

        public ColorValue ColorInitialMin
        {
            set { m_ColorIMin = value; }
            get { return ( m_ColorIMin ); }
        }

        public ColorValue ColorInitialMax
        {
            set { m_ColorIMax = value; }
            get { return ( m_ColorIMax ); }
        }

        public ColorValue ColorFinalMin
        {
            set { m_ColorFMin = value; }
            get { return ( m_ColorFMin ); }
        }

        public ColorValue ColorFinalMax
        {
            set { m_ColorFMax = value; }
            get { return ( m_ColorFMax ); }
        }

        public bool IsRotating
        {
            set { m_bRotating = value; }
            get { return ( m_bRotating ); }
        }

        public bool IsChangingVelocity
        {
            set { m_bChangingVelocity = value; }
            get { return ( m_bChangingVelocity ); }
        }

        public bool IsScaling
        {
            set { m_bChangingScale = value; }
            get { return ( m_bChangingScale ); }
        }

        public bool IsChangingColor
        {
            set { m_bChangingColor = value; }
            get { return ( m_bChangingColor ); }
        }

        #endregion

        #region Functions

        #region Constructor

        /// <summary>
        /// The effect starts stopped and with no pool; Reset must allocate the pool before Update
        /// or Render index it, and m_Target is read on every spawn.
        /// </summary>
        public CParticleEffect( CBaseObject _Target )
        {
            m_Dartboard = new Random();

            m_Target = _Target;

            m_nTextureID = -1;

            m_ParticleArray = null;

            m_bStopped = true;
        }
        #endregion

        #region Start and Stop

        /// <summary>
        /// Loads the image through the shared texture manager and caches its id and pixel size;
        /// Render depends on these, and Shutdown releases the id.
        /// </summary>
        public void SetTexture( string _strFileName )
        {
            m_strTextureFile = _strFileName;
            m_nTextureID = ManagedTextureManager.Instance.LoadTexture( m_strTextureFile, Color.FromArgb( 255, 255, 255, 255 ).ToArgb() );
            m_nTextureWidth = ManagedTextureManager.Instance.GetTextureWidth( m_nTextureID );
            m_nTextureHeight = ManagedTextureManager.Instance.GetTextureHeight( m_nTextureID );
        }

        /// <summary>
        /// Only clears the stop flag; it neither allocates the pool nor restarts timing, so Reset
        /// is needed first.
        /// </summary>
        public void Start()
        {
            m_bStopped = false;
        }

        public void Stop()
        {
            m_bStopped = true;
        }

        /// <summary>
        /// Reallocates the pool with every slot inactive, restarts the elapsed time, and derives
        /// the spawn interval and the change flags from the current settings. Update and Render
        /// index the pool up to m_nParticles, so NumParticles must not change without another
        /// Reset.
        /// </summary>
        public void Reset()
        {
            m_ParticleArray = new tParticle[m_nParticles];

            m_fTimeElapsed = 0.0f;

            m_bActive = true;
            
            // Setup the creation delay
            if ( m_fDuration != 0.0f && m_fDuration < ( m_fLifespanMax + m_fLifespanMin ) / 2.0f )
                m_fCreationDelay = 1.0f / ( m_nParticles / m_fDuration );
            else
                m_fCreationDelay = 1.0f / ( m_nParticles / ( ( m_fLifespanMax + m_fLifespanMin ) / 2.0f ) );

            // Setup whether or not the particles are rotating
            m_bRotating = ( m_fRotationSpeedMin != 0.0f || m_fRotationSpeedMax != 0.0f ) ? true : false;

            // Setup whether or not the particles are moving
            m_bChangingVelocity = ( m_fSpeedIMin != m_fSpeedIMax ) ? true : false;
            
            // If they're not moving, and they're using acceleration, check the acccleration values
            if ( !m_bChangingVelocity && m_bUsingAcceleration &&
                 ( m_fSpeedModifierMin != 0.0f || m_fSpeedModifierMax != 0.0f ) )

                 m_bChangingVelocity = true;

            // If they're not moving, and they're not using acceleration, check the change in velocity -- make sure everything isn't EXACTLY the same
            else if ( !m_bChangingVelocity && !m_bUsingAcceleration && 
                      ( m_fSpeedIMin != m_fSpeedModifierMin || m_fSpeedIMax != m_fSpeedModifierMax ) )

                m_bChangingVelocity = true;

            // Setup whether or not the particles are scaling
            m_bChangingScale = ( m_fScaleXIMin != m_fScaleXIMax ) ? true : false;

            // Each remaining test runs only while no difference has been found, so the flag turns
            // true at the first compared pair of scale values that differ and stays false only if
            // every compared pair is equal.
            if ( !m_bChangingScale )
                m_bChangingScale = ( m_fScaleXIMin != m_fScaleXIMax ) ? true : false;
            if ( !m_bChangingScale )
                m_bChangingScale = ( m_fScaleXFMin != m_fScaleXFMax ) ? true : false;
            if ( !m_bChangingScale )
                m_bChangingScale = ( m_fScaleYIMin != m_fScaleYIMax ) ? true : false;
            if ( !m_bChangingScale )
                m_bChangingScale = ( m_fScaleYFMin != m_fScaleYFMax ) ? true : false;
            if ( !m_bChangingScale )
                m_bChangingScale = ( m_fScaleXIMin != m_fScaleXFMin ) ? true : false;
            if ( !m_bChangingScale )
                m_bChangingScale = ( m_fScaleXIMin != m_fScaleYIMax ) ? true : false;
            if ( !m_bChangingScale )
                m_bChangingScale = ( m_fScaleXIMin != m_fScaleYFMax ) ? true : false;

            // Setup whether or not the particles' color changes
            m_bChangingColor = ( m_ColorIMin.ToArgb() != m_ColorIMax.ToArgb() ) ? true : false;

            // Packed ARGB ints let the colors be compared exactly; as with scale, each test below
            // runs only while no difference has yet been found.
            int nInitialMin = m_ColorIMin.ToArgb();
            int nInitialMax = m_ColorIMax.ToArgb();
            int nFinalMin = m_ColorFMin.ToArgb();
            int nFinalMax = m_ColorFMax.ToArgb();

            if ( !m_bChangingColor )
                m_bChangingColor = ( nInitialMin != nInitialMax ) ? true : false;
            if ( !m_bChangingColor )
                m_bChangingColor = ( nFinalMin != nFinalMax ) ? true : false;
            if ( !m_bChangingColor )
                m_bChangingColor = ( nInitialMin != nFinalMin ) ? true : false;
        }
        #endregion

        #region Update and Render

        /// <summary>
        /// Does nothing while stopped. Otherwise it ages and moves each live particle, updates
        /// their appearance, and spawns new ones until the duration, if any, has run out; only at
        /// that point is m_bActive refreshed.
        /// </summary>
        public void Update( float _fDeltaTime )
        {
            if ( m_bStopped == true )
                return;

            // Particle effect is active if at least ONE particle is ACTIVE
            bool bActive = false;

            m_fTimeElapsed += _fDeltaTime;

            // Check to see if any particle are active
            for ( int nPart = 0; nPart < m_nParticles; nPart++ )
            {
                if ( m_ParticleArray[nPart].bActive == true )
                {
                    m_ParticleArray[nPart].fLifeElapsed += _fDeltaTime;

                    // A particle whose age passes its lifespan is retired here but is still moved
                    // this frame; the spawn step that follows can reuse its slot.
                    if ( m_ParticleArray[nPart].fLifeElapsed > m_ParticleArray[nPart].fLifespan )
                        m_ParticleArray[nPart].bActive = false;

                    m_ParticleArray[nPart].vPosition += m_ParticleArray[nPart].vVelocity * _fDeltaTime;

                    // Set for any particle that was live at the start of the frame, including one
                    // retired just above.
                    bActive = true;
                }
            }

            // Update the particles' appearance
            UpdateAppearance( _fDeltaTime );

            // If there's a duration to the effect, only create particles if the effect hasn't expired
            if ( m_fDuration != 0.0f && m_fTimeElapsed > m_fDuration )
            {
                // Example: with a 2 s duration, spawning stops once the elapsed time passes 2 s,
                // and m_bActive turns false on the first later frame in which no particle was live
                // at the start.
                m_bActive = bActive;
                return;
            }

            // Handle creation of new particles
            HandleParticleCreation( _fDeltaTime );
        }

        /// <summary>
        /// Moves each live particle's rotation, velocity, scale and color toward its final values,
        /// doing only the kinds of change whose flags Reset set.
        /// </summary>
        private void UpdateAppearance( float _fDeltaTime )
        {
            // Update all active particles
            for ( int nPart = 0; nPart < m_nParticles; nPart++ )
            {
                if ( m_ParticleArray[nPart].bActive == true )
                {
                    // We need this to lerp variables between the initial values and the final values
                    float fLerpAmount = _fDeltaTime / m_ParticleArray[nPart].fLifespan;

                    // Rotation
                    if ( m_bRotating == true )
                        m_ParticleArray[nPart].fHeading += m_ParticleArray[nPart].fRotationSpeed * _fDeltaTime;

                    // Velocity
                    if ( m_bChangingVelocity == true )
                    {
                        // Without acceleration the modifier is a total change spread over the
                        // lifespan by fLerpAmount; with acceleration it is added per second, so
                        // its effect grows with how long the particle lives.
                        if ( m_bUsingAcceleration == false )
                            m_ParticleArray[nPart].vVelocity += m_ParticleArray[nPart].vVelocityModifier * fLerpAmount;
                        else
                            m_ParticleArray[nPart].vVelocity += m_ParticleArray[nPart].vVelocityModifier * _fDeltaTime;
                    }

                    // Scale
                    if ( m_bChangingScale == true )
                    {
                        // Summed over a whole lifespan the frame fractions come to 1, so the
                        // stored difference carries the scale from its start to its end. Example:
                        // lifespan 2 s, 0.5 s frames, start 1 and end 3: fScaleXD is 2, each frame
                        // adds 0.5, and four frames reach 3.
                        m_ParticleArray[nPart].fScaleX += m_ParticleArray[nPart].fScaleXD * fLerpAmount;
                        m_ParticleArray[nPart].fScaleY += m_ParticleArray[nPart].fScaleYD * fLerpAmount;
                    }

                    // Color
                    if ( m_bChangingColor == true )
                    {
                        // Alpha always changes here. With randomized colors the final color stays
                        // all zero, so alpha runs from its initial value down to 0 while RGB keeps
                        // its random start.
                        m_ParticleArray[nPart].Color.Alpha += m_ParticleArray[nPart].ColorD.Alpha * fLerpAmount;

                        // If they're not randomizing the colors, lerp the color, otherwise, we're done
                        if ( m_bRandomizeColors == false )
                        {
                            m_ParticleArray[nPart].Color.Red += m_ParticleArray[nPart].ColorD.Red * fLerpAmount;
                            m_ParticleArray[nPart].Color.Green += m_ParticleArray[nPart].ColorD.Green * fLerpAmount;
                            m_ParticleArray[nPart].Color.Blue += m_ParticleArray[nPart].ColorD.Blue * fLerpAmount;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accumulates time and, once it exceeds the spawn interval, fills free pool slots with new
        /// particles whose values are drawn from the configured ranges.
        /// </summary>
        private void HandleParticleCreation( float _fDeltaTime )
        {
            m_fCreationTimer += _fDeltaTime;

            if ( m_fCreationTimer > m_fCreationDelay )
            {
                // Create some number of particles, depending on how much time elapsed
                // We need to check for particles that are NOT active BEFORE creating a new one every single time
                int nPart = 0;
                // Example: a 0.005 s delay with a 0.016 s frame gives (int)(0.016 / 0.005) = 3
                // particles; when the delay is at least the frame time, only one is made.
                int nNumToCreate = ( ( m_fCreationDelay ) < _fDeltaTime ) ? (int)( _fDeltaTime / m_fCreationDelay ) : 1;

                // The search index carries over between iterations, and the slot just filled is
                // now active, so the next search moves past it. If no free slot remains, the
                // method returns before the timer is cleared, so spawning is tried again next
                // frame.
                for ( int nNew = 0; nNew < nNumToCreate; nNew++ )
                {
                    // Look for an inactive particle
                    while ( nPart < m_nParticles && m_ParticleArray[nPart].bActive == true )
                        nPart++;

                    // Didn't find one, dump out
                    if ( nPart >= m_nParticles )
                        return;
                    
                    
                    
                    // -----
                    // Find out if he have Lifespan Range
                    // -----
                    // Get how long the new particle will live
                    float fLifespan = m_Dartboard.Next( (int)( m_fLifespanMin * 100 ), (int)( m_fLifespanMax * 100 ) ) / 100.0f;

                    // -----
                    // Find out if we have Spread Range
                    // -----
                    // Find out what direction he's created in
                    // The heading is drawn uniformly within ±spread/2 of m_fHeading, in steps of 0.01.
                    float fHeading = m_Dartboard.Next( (int)( 100 * ( m_fHeading - m_fSpread / 2 ) ), (int)( 100 * ( m_fHeading + m_fSpread / 2 ) ) ) / 100.0f;

                    // We can ONLY be attached if we ARE using a valid target
                    if ( m_bAttached == true )
                        fHeading += m_Target.Heading;


    
                    // -----
                    // Find out if we have Pos Range
                    // -----
                    // Find out where he is created
                    Vector3 vPos = new Vector3();
                    // Integer positions drawn within half the range on each side of the target.
                    // Example: target X 100 with RangeX 20 gives Next(90, 110), so 90 to 109.
                    vPos.X = m_Dartboard.Next( (int)( m_Target.Position.X - m_fRangeX / 2 ), (int)( m_Target.Position.X + m_fRangeX / 2 ) );
                    vPos.Y = m_Dartboard.Next( (int)( m_Target.Position.Y - m_fRangeY / 2 ), (int)( m_Target.Position.Y + m_fRangeY / 2 ) );
                    
                    

                    // -----
                    // Find out if we have Speed Range
                    // -----
                    // Find out how fast he is created
                    Vector3 vVelocity = new Vector3( 0.0f, -1.0f, 0.0f );
                    // The base direction (0, -1, 0) is scaled to the drawn speed and then rotated
                    // about Z by this heading.
                    Matrix mat = Matrix.RotationZ( fHeading );

                    // Speeds are drawn in steps of 0.01. Example: 2.7 to 5.9 becomes Next(270, 590).
                    float fVelocity = m_Dartboard.Next( (int)( 100 * m_fSpeedIMin ), (int)( 100 * m_fSpeedIMax ) ) / 100.0f;

                    vVelocity.X *= fVelocity;
                    vVelocity.Y *= fVelocity;
                    // Applies the heading rotation to the scaled vector; the target's velocity,
                    // when attached, is added afterwards and is not rotated.
                    vVelocity.TransformCoordinate( mat );

                    // We can ONLY be attached if we ARE using a valid target
                    if ( m_bAttached == true )
                        vVelocity += m_Target.Velocity;
                       

                    // Find out how fast he is lerped to
                    Vector3 vVelocityModifier = new Vector3( 0.0f, -1.0f, 0.0f );

                    // Drawn the same way as the speed. Without acceleration the modifier reuses
                    // the spawn heading's rotation.
                    float fVelocityModifier = m_Dartboard.Next( (int)( 100 * m_fSpeedModifierMin ), (int)( 100 * m_fSpeedModifierMax ) ) / 100.0f;

                    vVelocityModifier.X *= fVelocityModifier;
                    vVelocityModifier.Y *= fVelocityModifier;

                    // Here we check to see if we need to update the matrix for a DIFFERENT heading
                    if ( m_bUsingAcceleration == true )
                    {
                        // With acceleration, the modifier uses its own heading. When attached, it
                        // is offset by the target's heading, as the initial direction is.
                        fHeading = m_fAccelerationHeading;
                        
                        if ( m_bAttached == true )
                            fHeading += m_Target.Heading;

                        mat = Matrix.RotationZ( fHeading );
                    }

                    // Uses the spawn heading's matrix unless the acceleration branch replaced it
                    // above.
                    vVelocityModifier.TransformCoordinate( mat );

                    // We can ONLY be attached if we ARE using a valid target
                    if ( m_bAttached == true )
                        vVelocityModifier += m_Target.Velocity;

                    // -----
                    // Find out if we have Scaling Range
                    // -----
                    // Find out how big he is
                    float fScaleXI = m_Dartboard.Next( (int)( 100 * m_fScaleXIMin ), (int)( 100 * m_fScaleXIMax ) ) / 100.0f;
                    // Start and end scales are drawn independently, so a particle may grow or
                    // shrink over its life.
                    float fScaleXF = m_Dartboard.Next( (int)( 100 * m_fScaleXFMin ), (int)( 100 * m_fScaleXFMax ) ) / 100.0f;

                    float fScaleYI = m_Dartboard.Next( (int)( 100 * m_fScaleYIMin ), (int)( 100 * m_fScaleYIMax ) ) / 100.0f;
                    float fScaleYF = m_Dartboard.Next( (int)( 100 * m_fScaleYFMin ), (int)( 100 * m_fScaleYFMax ) ) / 100.0f;
                    
                    
                    
                    // -----
                    // Find out if we have Color Range
                    // -----

                    ColorValue cInitialColor = new ColorValue();

                    if ( m_bRandomizeColors == true )
                    {
                        // Alpha always comes from the initial bounds. Next takes ints, so channel
                        // values from 0 to 1 are scaled by 255 and divided back.
                        cInitialColor.Alpha = m_Dartboard.Next( (int)( 255 * m_ColorIMin.Alpha ), (int)( 255 * m_ColorIMax.Alpha ) ) / 255.0f;
                        
                        // Next(0, 256) gives 0 to 255, so each channel spans the full 0 to 1
                        // range.
                        cInitialColor.Red = m_Dartboard.Next( 0, 256 ) / 255.0f;
                        cInitialColor.Green = m_Dartboard.Next( 0, 256 ) / 255.0f;
                        cInitialColor.Blue = m_Dartboard.Next( 0, 256 ) / 255.0f;
                    }
                    else
                    {
                        cInitialColor.Alpha = m_Dartboard.Next( (int)( 255 * m_ColorIMin.Alpha ), (int)( 255 * m_ColorIMax.Alpha ) ) / 255.0f;
                        // Example: bounds 0 and 1 give Next(0, 255), so at most 254/255, because
                        // the upper bound is exclusive.
                        cInitialColor.Red = m_Dartboard.Next( (int)( 255 * m_ColorIMin.Red ), (int)( 255 * m_ColorIMax.Red ) ) / 255.0f;
                        cInitialColor.Green = m_Dartboard.Next( (int)( 255 * m_ColorIMin.Green ), (int)( 255 * m_ColorIMax.Green ) ) / 255.0f;
                        cInitialColor.Blue = m_Dartboard.Next( (int)( 255 * m_ColorIMin.Blue ), (int)( 255 * m_ColorIMax.Blue ) ) / 255.0f;
                    }

                    // Stays all zero when colors are randomized, which makes the particle's alpha
                    // difference run down to zero.
                    ColorValue cFinalColor = new ColorValue();

                    if ( m_bRandomizeColors == true )
                    { }
                    else
                    {
                        cFinalColor.Alpha = m_Dartboard.Next( (int)( 255 * m_ColorFMin.Alpha ), (int)( 255 * m_ColorFMax.Alpha ) ) / 255.0f;
                        cFinalColor.Red = m_Dartboard.Next( (int)( 255 * m_ColorFMin.Red ), (int)( 255 * m_ColorFMax.Red ) ) / 255.0f;
                        cFinalColor.Green = m_Dartboard.Next( (int)( 255 * m_ColorFMin.Green ), (int)( 255 * m_ColorFMax.Green ) ) / 255.0f;
                        cFinalColor.Blue = m_Dartboard.Next( (int)( 255 * m_ColorFMin.Blue ), (int)( 255 * m_ColorFMax.Blue ) ) / 255.0f;
                    }

                    // -----
                    // Create the particle
                    // -----
                    m_ParticleArray[nPart] = new tParticle( 
                        fLifespan, 
                        vPos,
                        vVelocity,
                        vVelocityModifier,
                        (float)( Math.PI * m_Dartboard.Next( 0, 360 ) / 180 ), 
                        m_Dartboard.Next( (int)( 100 * m_fRotationSpeedMin ), (int)( 100 * m_fRotationSpeedMax ) ) / 100.0f, 
                        fScaleXI, fScaleXF, 
                        fScaleYI, fScaleYF, 
                        cInitialColor, 
                        cFinalColor );
                }

                // Cleared rather than reduced by the delay, so time left over past the interval is
                // dropped; the batch size comes from the frame time instead.
                m_fCreationTimer = 0.0f;
            }
        }

        /// <summary>
        /// Draws every live particle with the effect's texture, scale, heading and color, and does
        /// nothing while stopped; SetTexture must have run so the id and size are set.
        /// </summary>
        public void Render()
        {
            if ( m_bStopped == true )
                return;

            for ( int nPart = 0; nPart < m_nParticles; nPart++ )
            {
                if ( m_ParticleArray[nPart].bActive == true )
                {
                    // We need to determine whether we're shifting our offset to the SOURCE or DEST point, then calculate their position
                    float fPosX = m_nTextureWidth * m_ParticleArray[nPart].fScaleX / 2;
                    // Half the scaled texture size. Example: a 64-pixel-wide texture at scale 0.5
                    // gives 16.
                    float fPosY = m_nTextureHeight * m_ParticleArray[nPart].fScaleY / 2;

                    // Just temporarily change the alpha blend
                    Blend PrevSourceBlend = ManagedDirect3D.Instance.Device.RenderState.SourceBlend;
                    Blend PrevDestinationBlend = ManagedDirect3D.Instance.Device.RenderState.DestinationBlend;

                    // The effect's blend modes are applied for each particle, and the device's own
                    // modes are put back after it is drawn.
                    ManagedDirect3D.Instance.Device.RenderState.SourceBlend = (Blend)m_nSourceBlend;
                    ManagedDirect3D.Instance.Device.RenderState.DestinationBlend = (Blend)m_nDestinationBlend;

                    // The half size plus the rotation offset is subtracted from the particle
                    // position to give the draw position, and the same amounts are passed again as
                    // the two centre arguments.
                    ManagedTextureManager.Instance.Draw(
                        m_nTextureID,
                        (int)( m_ParticleArray[nPart].vPosition.X - fPosX - m_nRotationOffsetX ),
                        (int)( m_ParticleArray[nPart].vPosition.Y - fPosY - m_nRotationOffsetY ),
                        m_ParticleArray[nPart].fScaleX,
                        m_ParticleArray[nPart].fScaleY,
                        Rectangle.Empty,
                        (int)( fPosX + m_nRotationOffsetX ),
                        (int)( fPosY + m_nRotationOffsetY ),
                        m_ParticleArray[nPart].fHeading,
                        m_ParticleArray[nPart].Color.ToArgb() );

                    // Restore the alpha settings
                    ManagedDirect3D.Instance.Device.RenderState.SourceBlend = PrevSourceBlend;
                    ManagedDirect3D.Instance.Device.RenderState.DestinationBlend = PrevDestinationBlend;
                }            
            }
        }
        #endregion

        #region Shutdown

        /// <summary>
        /// Releases the texture held by the effect; if SetTexture never ran, the id is still -1.
        /// </summary>
        public void Shutdown()
        {
            ManagedTextureManager.Instance.ReleaseTexture( m_nTextureID );
        }
        #endregion

        #endregion

        #region Local Typedefs
        /// <summary>
        /// Per-particle state. The D fields hold final minus initial values and are added in
        /// fractions by UpdateAppearance; a default instance has bActive false, which is how a new
        /// pool starts with every slot free.
        /// </summary>
        private struct tParticle
        {
            public float fLifespan;
            public float fLifeElapsed;

            public Vector3 vPosition;
            public Vector3 vVelocity;
            public Vector3 vVelocityModifier;

            public float fHeading;
            public float fRotationSpeed;

            public float fScaleX;
            public float fScaleY;
            public float fScaleXD;
            public float fScaleYD;

            public ColorValue Color;
            public ColorValue ColorD;

            public bool bActive;

            public tParticle( float _fLifespan, Vector3 _vPosition, Vector3 _vVelocityI, Vector3 _vVelocityModifier,
                float _fHeading, float _fRotationSpeed, float _fScaleXI, float _fScaleXF, float _fScaleYI, float _fScaleYF, 
                ColorValue _Color, ColorValue _ColorF )
            {
                // Marks the slot as live; Update clears this once fLifeElapsed passes fLifespan.
                bActive = true;

                fLifeElapsed = 0.0f;

                fLifespan = _fLifespan;

                vPosition = _vPosition;
                vVelocity = _vVelocityI;
                vVelocityModifier = _vVelocityModifier;

                fHeading = _fHeading;
                fRotationSpeed = _fRotationSpeed;

                fScaleX = _fScaleXI;
                fScaleY = _fScaleYI;
                
                // Example: a start scale of 1 and an end scale of 3 give fScaleXD 2.
                fScaleXD = _fScaleXF - fScaleX;
                fScaleYD = _fScaleYF - fScaleY;

                Color = _Color;
                ColorD = new ColorValue();
                
                // Each channel's difference is later added in lifespan fractions, so the color
                // ends at _ColorF if it runs for the full life.
                ColorD.Alpha = _ColorF.Alpha - _Color.Alpha;
                ColorD.Red = _ColorF.Red - _Color.Red;
                ColorD.Green = _ColorF.Green - _Color.Green;
                ColorD.Blue = _ColorF.Blue - _Color.Blue;
            }
        }
        #endregion
  
    }
    #endregion
}
