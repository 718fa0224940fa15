/*
 * Shows twenty on/off randomization flags, one checkbox each, indexed by ERandomizationOptions.
 * The constructor copies the caller's flags into the checkboxes and never writes back to that
 * array. Every checkbox change runs Set, which rebuilds the window's own array from all boxes and
 * raises CheckChanged with it. Check All and Uncheck All only change the boxes, so their results
 * reach listeners through that same Set path.
 */
using System;
using System.Windows.Forms;

namespace Particle_Editor
{
    // Options window defined, can be used to change which properties are randomized
    public partial class OptionsWindow : Form
    {
        // Class to contain windows event
        public class OptionWindowEventArgs : EventArgs
        {
            /// <summary>
            /// Holds the reference it was given without copying it, so every event from Set carries
            /// the same array object, and a listener that keeps it will see later edits.
            /// </summary>
            public bool[] bRandomizationOptions;

            public OptionWindowEventArgs(bool[] _bRandomizationOptions)
            {
                bRandomizationOptions = _bRandomizationOptions;
            }
        }

        // Enable checking the selection of effect parameters
        public delegate void OptionWindowEventHandler(object sender, OptionWindowEventArgs e);
        /// <summary>
        /// Raised at the end of Set after each checkbox change, and only when at least one handler
        /// is attached.
        /// </summary>
        public event OptionWindowEventHandler CheckChanged;
        /// <summary>
        /// The window's own twenty-entry copy of the flags, separate from the constructor argument
        /// and fully rewritten by every call to Set.
        /// </summary>
        bool[] m_bRandomizationOptions;

        // Constructor
        public OptionsWindow( bool[] _bRandomizationOptions )
        {
            // InitializeComponent attaches Set to every box's CheckedChanged, so the assignments
            // below can already run Set.
            InitializeComponent();
            // Must be allocated before the first Checked assignment: a box whose new value differs
            // from its designer default fires CheckedChanged, and Set would otherwise index a null
            // array. No event reaches a listener here, since nobody can subscribe before the
            // constructor returns.
            m_bRandomizationOptions = new bool[20];
            // The argument must be non-null and long enough for every enum index used below, or
            // this throws. For example, Source Blend starts unchecked in the designer, so a true
            // input entry for it runs Set once during construction.
            CB_NumParticles.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandNumParticles];
            CB_Lifespan.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandLifespan];
            CB_PositionRange.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandPositionRange];
            CB_AttachedToTarget.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandAttached];
            CB_Heading.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandHeading];
            CB_SpreadAngle.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandSpreadAngle];
            CB_VelocityAcceleration.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandUseAcceleration];
            CB_SpeedI.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandSpeedI];
            CB_SpeedF.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandSpeedF];
            CB_AccelerationHeading.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandAccelerationHeading];
            CB_Acceleration.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandAcceleration];
            CB_RotationSpeed.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandAngularSpeed];
            CB_RotationOffset.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandOffset];
            CB_RandomizeColors.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandRandomizeColors];
            CB_ColorI.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandColor];
            CB_ColorF.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandColorF];
            CB_ScaleI.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandScaleIRange];
            CB_ScaleF.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandScaleFRange];
            CB_SourceBlend.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandSourceBLend];
            CB_DestinationBlend.Checked = _bRandomizationOptions[(int)ERandomizationOptions.RandDestinationBlend];
        }

        /// <summary>
        /// Shared CheckedChanged handler for all twenty boxes; it reads every box, not just the
        /// sender, so the array always matches the whole form.
        /// </summary>
        private void Set(object sender, EventArgs e)
        {
            // Change the randomization options so that it matches the user selection
            m_bRandomizationOptions[(int)ERandomizationOptions.RandNumParticles] = CB_NumParticles.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandLifespan] = CB_Lifespan.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandPositionRange] = CB_PositionRange.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandAttached] = CB_AttachedToTarget.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandHeading] = CB_Heading.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandSpreadAngle] = CB_SpreadAngle.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandUseAcceleration] = CB_VelocityAcceleration.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandSpeedI] = CB_SpeedI.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandSpeedF] = CB_SpeedF.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandAccelerationHeading] = CB_AccelerationHeading.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandAcceleration] = CB_Acceleration.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandAngularSpeed] = CB_RotationSpeed.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandOffset] = CB_RotationOffset.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandRandomizeColors] = CB_RandomizeColors.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandColor] = CB_ColorI.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandColorF] = CB_ColorF.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandScaleIRange] = CB_ScaleI.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandScaleFRange] = CB_ScaleF.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandSourceBLend] = CB_SourceBlend.Checked;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandDestinationBlend] = CB_DestinationBlend.Checked;

            // Guards against raising the event with no subscribers, which would throw a
            // NullReferenceException.
            if (CheckChanged != null)
                CheckChanged(this, new OptionWindowEventArgs(m_bRandomizationOptions));
        }

        /// <summary>
        /// Each assignment that actually flips a box fires Set, so with three boxes unchecked one
        /// click raises three events. The earlier events still show boxes not yet reached as false,
        /// and only the last carries all twenty true.
        /// </summary>
        private void BTN_CheckAll_Click(object sender, EventArgs e)
        {
            // Check all buttons
            CB_NumParticles.Checked = true;
            CB_Lifespan.Checked = true;
            CB_PositionRange.Checked = true;
            CB_AttachedToTarget.Checked = true;
            CB_Heading.Checked = true;
            CB_SpreadAngle.Checked = true;
            CB_VelocityAcceleration.Checked = true;
            CB_SpeedI.Checked = true;
            CB_SpeedF.Checked = true;
            CB_AccelerationHeading.Checked = true;
            CB_Acceleration.Checked = true;
            CB_RotationSpeed.Checked = true;
            CB_RotationOffset.Checked = true;
            CB_RandomizeColors.Checked = true;
            CB_ColorI.Checked = true;
            CB_ColorF.Checked = true;
            CB_ScaleI.Checked = true;
            CB_ScaleF.Checked = true;
            CB_SourceBlend.Checked = true;
            CB_DestinationBlend.Checked = true;
        }

        /// <summary>
        /// Mirrors Check All with false: boxes already unchecked raise nothing, and the final event
        /// carries all twenty flags cleared.
        /// </summary>
        private void BTN_UncheckAll_Click(object sender, EventArgs e)
        {
            // Uncheck all buttons
            CB_NumParticles.Checked = false;
            CB_Lifespan.Checked = false;
            CB_PositionRange.Checked = false;
            CB_AttachedToTarget.Checked = false;
            CB_Heading.Checked = false;
            CB_SpreadAngle.Checked = false;
            CB_VelocityAcceleration.Checked = false;
            CB_SpeedI.Checked = false;
            CB_SpeedF.Checked = false;
            CB_AccelerationHeading.Checked = false;
            CB_Acceleration.Checked = false;
            CB_RotationSpeed.Checked = false;
            CB_RotationOffset.Checked = false;
            CB_RandomizeColors.Checked = false;
            CB_ColorI.Checked = false;
            CB_ColorF.Checked = false;
            CB_ScaleI.Checked = false;
            CB_ScaleF.Checked = false;
            CB_SourceBlend.Checked = false;
            CB_DestinationBlend.Checked = false;
        }
    }
}
