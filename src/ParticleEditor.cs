/*
 * Runs a live particle-effect preview inside the editor form. The constructor sets up the SGD
 * Direct3D and texture wrappers on the right-hand split panel, then builds the emitter object and
 * the effect, and starts a 10 ms timer whose Update steps the effect, moves the emitter and
 * renders a frame. Every designer-wired control edit funnels into Set, which copies the form's
 * values into the effect, converting degrees to radians and ordering min/max pairs, then resets
 * it. Randomize and the colour buttons write new values into the controls, so each assignment
 * re-runs Set before the method goes on. HomelessBill, Object and m_bRandomizationOptions are
 * shared by all the handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX;

using DrawingColor = System.Drawing.Color;  // for ColorValue.FromColor
using DrawingRectangle = System.Drawing.Rectangle;
using System.Windows.Forms.VisualStyles;

namespace Particle_Editor
{
    public partial class ParticleEditor : Form
    {
        public ParticleEditor()
        {
            InitializeComponent();

            // Init SGD Wrappers
            SGD.ManagedDirect3D.Instance.InitManagedDirect3D(Split.Panel2, Split.Panel2.Width, Split.Panel2.Height, true, true);
            SGD.ManagedTextureManager.Instance.InitManagedTextureManager(SGD.ManagedDirect3D.Instance.Device, SGD.ManagedDirect3D.Instance.Sprite);

            Object = new CBaseObject();
            // Starts the emitter 50 pixels right of the panel's horizontal centre, at a Y of -50.
            Object.Position = new Vector3(Split.Panel2.Width / 2 + 50, -50, 0);
            Object.Velocity = new Vector3(0.0F, 0.0F, 0.0F);
            bStationary = true;

            fTimeElapsed = 0.0F;

            HomelessBill = new CParticleEffect(Object);
            // The path is relative, so it resolves against the process's current directory. This
            // is one reason the file dialogs below set RestoreDirectory.
            HomelessBill.SetTexture(".\\Particle Sprites\\16\\ML_Fluff16_2.png");

            // Set copies every control value into the effect, but not the particle count.
            // NumParticles is assigned separately and the effect is reset again so the new count
            // takes effect.
            Set();
            HomelessBill.NumParticles = (int)NUD_NumParticles.Value;
            HomelessBill.Reset();

            // Enum.GetNames returns names in ascending value order, so a list position maps to the
            // enum value that Set derives by adding 1.
            Combo_Source.DataSource = Enum.GetNames(typeof(Microsoft.DirectX.Direct3D.Blend));
            Combo_Destination.DataSource = Enum.GetNames(typeof(Microsoft.DirectX.Direct3D.Blend));
            // Setting SelectedIndex raises SelectedIndexChanged, which the designer wires to Set,
            // so the blend modes are pushed into the effect again now that the lists are filled.
            // During the earlier Set call both lists were still empty.
            Combo_Source.SelectedIndex = 4;
            Combo_Destination.SelectedIndex = 6;

            Dartboard = new Random();

            // There is one flag per randomizable setting, indexed by casting ERandomizationOptions
            // members, so every member used as an index must be below 20.
            m_bRandomizationOptions = new bool[20];

            for (int i = 0; i < 20; ++i)
            {
                m_bRandomizationOptions[i] = true;
            }
            // Blend modes and the colour-randomize checkbox start excluded from Randomize, while
            // every other option starts included.
            m_bRandomizationOptions[(int)ERandomizationOptions.RandSourceBLend] = false;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandDestinationBlend] = false;
            m_bRandomizationOptions[(int)ERandomizationOptions.RandRandomizeColors] = false;

            // The window receives the array, and its CheckChanged event replaces the form's
            // reference with the array it reports.
            RandomizationOptions = new OptionsWindow(m_bRandomizationOptions);
            RandomizationOptions.CheckChanged += SetRandomizationOptions;

            GameTimer = new Timer();
            // Update advances the simulation by a fixed 0.01 s per tick, whatever time has really
            // passed between ticks.
            GameTimer.Interval = 10; // ms -> every .01 seconds
            GameTimer.Tick += Update;
            GameTimer.Start();

            HomelessBill.Start();
        }

        /// <summary>
        /// Runs once per timer tick on the UI thread. It restarts a finished effect after a short
        /// pause, steps it by 0.01 s, moves the emitter according to the editor option, then
        /// clears, draws and presents one frame.
        /// </summary>
        void Update(object sender, EventArgs e)
        {
            if (!HomelessBill.IsActive)
            {
                // Counts idle ticks while the effect is inactive. Once the sum passes 0.1, roughly
                // a tenth of a second of ticks, Reset is called and the counter is cleared.
                fTimeElapsed += 0.01F;

                if (fTimeElapsed > 0.1)
                {
                    HomelessBill.Reset();
                    fTimeElapsed = 0.0F;
                }
            }

            if (HomelessBill.IsActive)
            {
                HomelessBill.Update(0.01F);
            }

            if (RB_Moving.Checked)
            {
                // The speed is reapplied every tick, as well as from the control's ValueChanged
                // handler. Object.Update receives the panel size as its bounds.
                Object.SetSpeed((float)NUD_ObjectSpeed.Value);
                Object.Update(0.01F, Split.Panel2.Width, Split.Panel2.Height);
            }
            else if (RB_AttachedToCursor.Checked)
            {
                // Control.MousePosition is in screen coordinates, so it is converted into the
                // panel's client space before it becomes the emitter position.
                System.Drawing.Point pt = Split.Panel2.PointToClient(Control.MousePosition);
                Object.Position = new Vector3(pt.X, pt.Y, 0.0F);
            }

            SGD.ManagedDirect3D.Instance.Clear(0, 0, 0);

            // The sprite batch is nested inside the device begin/end pair, and alpha blending is
            // enabled only around the sprite pass.
            SGD.ManagedDirect3D.Instance.DeviceBegin();

            SGD.ManagedDirect3D.Instance.Device.RenderState.AlphaBlendEnable = true;

            SGD.ManagedDirect3D.Instance.SpriteBegin();
            

            if (HomelessBill.IsActive)
            {
                HomelessBill.Render();
            }

            SGD.ManagedDirect3D.Instance.SpriteEnd();

            SGD.ManagedDirect3D.Instance.Device.RenderState.AlphaBlendEnable = false;

            SGD.ManagedDirect3D.Instance.DeviceEnd();

            SGD.ManagedDirect3D.Instance.Present();
        }

        /// <summary>
        /// Replaces the flag array wholesale with the one the options window sends, so later
        /// Randomize calls read the new choices.
        /// </summary>
        private void SetRandomizationOptions(object sender, OptionsWindow.OptionWindowEventArgs e)
        {
            m_bRandomizationOptions = e.bRandomizationOptions;
        }

        /// <summary>
        /// This is the event-handler overload that the designer attaches to nearly every control's
        /// change event. It ignores its arguments.
        /// </summary>
        public void Set(object sender, EventArgs e)
        {
            Set();
        }

        /// <summary>
        /// Pushes every control value into the effect and ends with Reset, so any edit restarts the
        /// effect. Calling CheckLowToHigh can change control values, which raises ValueChanged and
        /// re-enters Set before this call continues.
        /// </summary>
        private void Set()
        {
            // SelectedIndex is zero-based, while the Blend values start at 1, so an index of 4
            // gives a value of 5. With nothing selected (-1), the value sent is 0.
            HomelessBill.SourceBlend = Combo_Source.SelectedIndex + 1;
            HomelessBill.DestinationBlend = Combo_Destination.SelectedIndex + 1;

            HomelessBill.Duration = (float)NUD_Duration.Value;

            // Orders each min/max pair before it is read, so the effect never sees a minimum above
            // its maximum.
            CheckLowToHigh(ref NUD_LifeMin, ref NUD_LifeMax);

            HomelessBill.LifespanMin = (float)NUD_LifeMin.Value;
            HomelessBill.LifespanMax = (float)NUD_LifeMax.Value;

            HomelessBill.RangeX = (float)NUD_PositionRangeX.Value;
            HomelessBill.RangeY = (float)NUD_PositionRangeY.Value;

            // Converts degrees to radians. For example, a heading of 180 becomes π (about 3.1416)
            // and a spread of 30 becomes about 0.5236.
            HomelessBill.Heading = (float)(System.Math.PI * (float)NUD_Heading.Value / 180.0);

            HomelessBill.Spread = (float)(System.Math.PI * (float)NUD_SpreadAngle.Value / 180.0);

            CheckLowToHigh(ref NUD_SpeedIMin, ref NUD_SpeedIMax);
            CheckLowToHigh(ref NUD_SpeedFMin, ref NUD_SpeedFMax);
            CheckLowToHigh(ref NUD_AccelerationMin, ref NUD_AccelerationMax);

            HomelessBill.SpeedIMin = (float)NUD_SpeedIMin.Value;
            HomelessBill.SpeedIMax = (float)NUD_SpeedIMax.Value;


            HomelessBill.IsAttached = CB_Attached.Checked;

            // One pair of SpeedModifier fields serves both modes. In acceleration mode it holds
            // the acceleration range, and otherwise it holds the final-speed range. The controls
            // of the inactive mode are disabled to match.
            HomelessBill.IsUsingAcceleration = RB_Acceleration.Checked;

            if (HomelessBill.IsUsingAcceleration)
            {
                NUD_SpeedFMin.Enabled = false;
                NUD_SpeedFMax.Enabled = false;
                NUD_AccelerationMin.Enabled = true;
                NUD_AccelerationMax.Enabled = true;
                NUD_AccelerationHeading.Enabled = true;

                HomelessBill.AccelerationHeading = (float)(System.Math.PI * (float)NUD_AccelerationHeading.Value / 180.0);

                HomelessBill.SpeedModifierMin = (float)NUD_AccelerationMin.Value;
                HomelessBill.SpeedModifierMax = (float)NUD_AccelerationMax.Value;
            }
            else
            {
                NUD_SpeedFMin.Enabled = true;
                NUD_SpeedFMax.Enabled = true;
                NUD_AccelerationMin.Enabled = false;
                NUD_AccelerationMax.Enabled = false;
                NUD_AccelerationHeading.Enabled = false;

                HomelessBill.SpeedModifierMin = (float)NUD_SpeedFMin.Value;
                HomelessBill.SpeedModifierMax = (float)NUD_SpeedFMax.Value;
            }

            CheckLowToHigh(ref NUD_RotationSpeedMin, ref NUD_RotationSpeedMax);

            // Converts degrees per second to radians per second. For example, the control limit of
            // 1080 becomes 6π, about 18.85.
            HomelessBill.RotationSpeedMin = (float)(System.Math.PI * (double)NUD_RotationSpeedMin.Value / 180);
            HomelessBill.RotationSpeedMax = (float)(System.Math.PI * (double)NUD_RotationSpeedMax.Value / 180);

            HomelessBill.RotationOffsetX = (int)NUD_OffsetX.Value;
            HomelessBill.RotationOffsetY = (int)NUD_OffsetY.Value;

            CheckLowToHigh(ref NUD_ScaleXIMin, ref NUD_ScaleXIMax);
            CheckLowToHigh(ref NUD_ScaleXFMin, ref NUD_ScaleXFMax);
            CheckLowToHigh(ref NUD_ScaleYIMin, ref NUD_ScaleYIMax);
            CheckLowToHigh(ref NUD_ScaleYFMin, ref NUD_ScaleYFMax);

            HomelessBill.ScaleXIMin = (float)NUD_ScaleXIMin.Value;
            HomelessBill.ScaleXIMax = (float)NUD_ScaleXIMax.Value;
            HomelessBill.ScaleXFMin = (float)NUD_ScaleXFMin.Value;
            HomelessBill.ScaleXFMax = (float)NUD_ScaleXFMax.Value;

            HomelessBill.ScaleYIMin = (float)NUD_ScaleYIMin.Value;
            HomelessBill.ScaleYIMax = (float)NUD_ScaleYIMax.Value;
            HomelessBill.ScaleYFMin = (float)NUD_ScaleYFMin.Value;
            HomelessBill.ScaleYFMax = (float)NUD_ScaleYFMax.Value;


            CheckLowToHigh(ref NUD_AlphaIMin, ref NUD_AlphaIMax);
            CheckLowToHigh(ref NUD_RedIMin, ref NUD_RedIMax);
            CheckLowToHigh(ref NUD_GreenIMin, ref NUD_GreenIMax);
            CheckLowToHigh(ref NUD_BlueIMin, ref NUD_BlueIMax);
            CheckLowToHigh(ref NUD_AlphaFMin, ref NUD_AlphaFMax);
            CheckLowToHigh(ref NUD_RedFMin, ref NUD_RedFMax);
            CheckLowToHigh(ref NUD_GreenFMin, ref NUD_GreenFMax);
            CheckLowToHigh(ref NUD_BlueFMin, ref NUD_BlueFMax);

            // Alpha comes from the controls for the effect's colours, but the button swatches
            // below force alpha to 255. Standard controls reject transparent back colours by
            // default, and this keeps the preview opaque.
            HomelessBill.RandomizeColors = CB_RandomizeColors.Checked;

            HomelessBill.ColorInitialMin = Microsoft.DirectX.Direct3D.ColorValue.FromColor(DrawingColor.FromArgb(
                (int)NUD_AlphaIMin.Value, (int)NUD_RedIMin.Value, (int)NUD_GreenIMin.Value, (int)NUD_BlueIMin.Value));
            HomelessBill.ColorFinalMin = Microsoft.DirectX.Direct3D.ColorValue.FromColor(DrawingColor.FromArgb(
                (int)NUD_AlphaFMin.Value, (int)NUD_RedFMin.Value, (int)NUD_GreenFMin.Value, (int)NUD_BlueFMin.Value));
            HomelessBill.ColorInitialMax = Microsoft.DirectX.Direct3D.ColorValue.FromColor(DrawingColor.FromArgb(
                (int)NUD_AlphaIMax.Value, (int)NUD_RedIMax.Value, (int)NUD_GreenIMax.Value, (int)NUD_BlueIMax.Value));
            HomelessBill.ColorFinalMax = Microsoft.DirectX.Direct3D.ColorValue.FromColor(DrawingColor.FromArgb(
                (int)NUD_AlphaFMax.Value, (int)NUD_RedFMax.Value, (int)NUD_GreenFMax.Value, (int)NUD_BlueFMax.Value));

            BTN_ColorIMin.BackColor = DrawingColor.FromArgb(255, (int)NUD_RedIMin.Value, (int)NUD_GreenIMin.Value, (int)NUD_BlueIMin.Value);
            BTN_ColorIMax.BackColor = DrawingColor.FromArgb(255, (int)NUD_RedIMax.Value, (int)NUD_GreenIMax.Value, (int)NUD_BlueIMax.Value);
            BTN_ColorFMin.BackColor = DrawingColor.FromArgb(255, (int)NUD_RedFMin.Value, (int)NUD_GreenFMin.Value, (int)NUD_BlueFMin.Value);
            BTN_ColorFMax.BackColor = DrawingColor.FromArgb(255, (int)NUD_RedFMax.Value, (int)NUD_GreenFMax.Value, (int)NUD_BlueFMax.Value);

            HomelessBill.Reset();
        }

        /// <summary>
        /// Swaps two controls when the first holds the larger value. Each assignment raises
        /// ValueChanged, so Set runs twice in the middle of a swap. For min 5 and max 3, the nested
        /// Set first sees 3 and 3 and does nothing, and then max becomes 5.
        /// </summary>
        void CheckLowToHigh(ref NumericUpDown NUD1, ref NumericUpDown NUD2)
        {
            if (NUD1.Value > NUD2.Value)
            {
                decimal temp = NUD1.Value;
                NUD1.Value = NUD2.Value;
                NUD2.Value = temp;
            }
        }

        /// <summary>
        /// In acceleration mode, velocity changes when either acceleration bound is non-zero.
        /// Otherwise it changes unless the initial and final speed bounds are all equal. For
        /// example, 100/100/100/100 gives false, while 100/200 for the initial range gives true.
        /// </summary>
        void CheckVelocityChange()
        {
            if (HomelessBill.IsUsingAcceleration)
            {
                if (HomelessBill.SpeedModifierMin != 0.0F || HomelessBill.SpeedModifierMax != 0.0F)
                {
                    HomelessBill.IsChangingVelocity = true;
                }
                else
                {
                    HomelessBill.IsChangingVelocity = false;
                }
            }
            else if (HomelessBill.SpeedIMin != HomelessBill.SpeedIMax || HomelessBill.SpeedIMin != HomelessBill.SpeedModifierMin || HomelessBill.SpeedIMin != HomelessBill.SpeedModifierMax || HomelessBill.SpeedIMax != HomelessBill.SpeedModifierMin || HomelessBill.SpeedIMax != HomelessBill.SpeedModifierMax || HomelessBill.SpeedModifierMin != HomelessBill.SpeedModifierMax)
            {
                HomelessBill.IsChangingVelocity = true;
            }
            else
            {
                HomelessBill.IsChangingVelocity = false;
            }
        }

        /// <summary>
        /// Scaling is flagged when any initial bound differs from its final counterpart on either
        /// axis.
        /// </summary>
        void CheckScaleChange()
        {
            if (HomelessBill.ScaleXIMin != HomelessBill.ScaleXFMin
                || HomelessBill.ScaleYIMin != HomelessBill.ScaleYFMin
                || HomelessBill.ScaleXIMax != HomelessBill.ScaleXFMax
                || HomelessBill.ScaleYIMax != HomelessBill.ScaleYFMax)
            {
                HomelessBill.IsScaling = true;
            }
            else
            {
                HomelessBill.IsScaling = false;
            }
        }

        /// <summary>
        /// Only the Min colours are compared across all four channels, so a difference confined to
        /// the Max colours leaves IsChangingColor false.
        /// </summary>
        void CheckColorChange()
        {
            // if everything isn't the same, its changing color
            if (!(HomelessBill.ColorInitialMin.Alpha == HomelessBill.ColorFinalMin.Alpha && HomelessBill.ColorInitialMin.Red == HomelessBill.ColorFinalMin.Red && HomelessBill.ColorInitialMin.Blue == HomelessBill.ColorFinalMin.Blue && HomelessBill.ColorInitialMin.Green == HomelessBill.ColorFinalMin.Green))
            {
                HomelessBill.IsChangingColor = true;
            }
            else
            {
                HomelessBill.IsChangingColor = false;
            }
        }

        /// <summary>
        /// Fires both when the button is checked and when it is unchecked. Stationary means zero
        /// velocity with a heading of π. Otherwise the velocity is (300, 300) with a heading of
        /// atan(1) = π/4.
        /// </summary>
        private void RB_Stationary_CheckedChanged(object sender, EventArgs e)
        {
            bStationary = RB_Stationary.Checked;
            Object.Velocity = (bStationary ? new Vector3(0.0F, 0.0F, 0.0F) : new Vector3(300.0F, 300.0F, 0.0F));
            Object.Heading = (bStationary ? (float)Math.PI : (float)Math.Atan(1.0));
        }

        private void ParticleEditor_Resize(object sender, EventArgs e)
        {
            
        }

        private void Split_Panel2_MouseClick(object sender, MouseEventArgs e)
        {
            // Places the emitter at the click point, which is already in the panel's client
            // coordinates.
            Object.Position = new Vector3(e.X, e.Y, 0.0F);
        }

        /// <summary>
        /// Fills the enabled settings with random values, biased toward common shapes. Each control
        /// assignment runs Set, so min/max pairs may be swapped in the middle of the method. Many
        /// pairs are first set to extremes so that the new values are not swapped against stale
        /// ones. Random.Next excludes its upper bound throughout.
        /// </summary>
        private void BTN_Randomize_Click(object sender, EventArgs e)
        {

            Object.Position = new Vector3(Split.Panel2.Width / 2, Split.Panel2.Height / 2, 0.0F);

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandNumParticles])
            {
                // This gives a count from 50 to 1499. The assignment also triggers
                // NUD_NumParticles_ValueChanged, which applies the count and resets the effect.
                NUD_NumParticles.Value = Dartboard.Next(50, 1500);
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandLifespan])
            {
                // Both lifespan bounds are zeroed first so that the new maximum cannot be swapped
                // with an old, larger minimum. The maximum is then 3 to 10, and the minimum falls
                // below it: a maximum of 7 gives a minimum from 0 to 6.
                NUD_LifeMin.Value = 0;
                NUD_LifeMax.Value = 0;

                NUD_LifeMax.Value = Dartboard.Next(3, 11);
                NUD_LifeMin.Value = Dartboard.Next(0, (int)NUD_LifeMax.Value);
            }

            // About 80% of runs get a tight position range (0 to 99) and a heading of 0 or 180.
            // The rest get a wide range (100 to 1999) and any heading from 0 to 359.
            if (Dartboard.Next(0, 100) < 80)
            {
                if (m_bRandomizationOptions[(int)ERandomizationOptions.RandPositionRange])
                {
                    NUD_PositionRangeX.Value = Dartboard.Next(0, 100);
                    NUD_PositionRangeY.Value = Dartboard.Next(0, 100);
                }

                if (m_bRandomizationOptions[(int)ERandomizationOptions.RandHeading])
                {
                    NUD_Heading.Value = (Dartboard.Next(0, 2) > 0 ? 0 : 180);
                }
            }
            else
            {
                if (m_bRandomizationOptions[(int)ERandomizationOptions.RandPositionRange])
                {
                    NUD_PositionRangeX.Value = Dartboard.Next(100, 2000);
                    NUD_PositionRangeY.Value = Dartboard.Next(100, 2000);
                }

                if (m_bRandomizationOptions[(int)ERandomizationOptions.RandHeading])
                {
                    NUD_Heading.Value = Dartboard.Next(0, 360);
                }
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandAttached])
            {
                CB_Attached.Checked = Dartboard.Next(0, 2) > 0;
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandSpreadAngle])
            {
                // The upper bound of 361 allows the full 360 degrees, which is the control's
                // maximum.
                NUD_SpreadAngle.Value = Dartboard.Next(0, 361);
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandSpeedI])
            {
                // The minimum is parked at its lower limit and the maximum at 0 so the draws below
                // cannot trigger a swap. The maximum ranges from -750 to 749, and the minimum lies
                // up to 500 below it. For example, a maximum of 200 gives a minimum from -300 to
                // 199, which stays above the control's floor of -1250.
                NUD_SpeedIMin.Value = NUD_SpeedIMin.Minimum;
                NUD_SpeedIMax.Value = 0;

                NUD_SpeedIMax.Value = Dartboard.Next(0, 1500) - 750;
                NUD_SpeedIMin.Value = Dartboard.Next((int)NUD_SpeedIMax.Value - 500, (int)NUD_SpeedIMax.Value);
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandUseAcceleration])
            {
                RB_Acceleration.Checked = Dartboard.Next(0, 2) > 0;
            }
            
            // This is read after the possible random change, so it reflects the mode that was just
            // chosen.
            if (RB_Acceleration.Checked)
            {
                if (m_bRandomizationOptions[(int)ERandomizationOptions.RandAccelerationHeading])
                {
                    // In 80% of runs the acceleration axis follows the particle heading. In 60% of
                    // those it points opposite, giving 180 when the heading is 0 and 0 otherwise,
                    // and in the rest it points along the heading. The remaining 20% get any angle
                    // from 0 to 359.
                    if (Dartboard.Next(0, 100) < 80)
                    {
                        if (Dartboard.Next(0, 100) < 60)
                        {
                            NUD_AccelerationHeading.Value = (NUD_Heading.Value == 0 ? 180 : 0);
                        }
                        else
                        {
                            NUD_AccelerationHeading.Value = (NUD_Heading.Value == 0 ? 0 : 180);
                        }
                    }
                    else
                    {
                        NUD_AccelerationHeading.Value = Dartboard.Next(0, 360);
                    }
                }

                if (m_bRandomizationOptions[(int)ERandomizationOptions.RandAcceleration])
                {
                    NUD_AccelerationMin.Value = NUD_AccelerationMin.Minimum;
                    NUD_AccelerationMax.Value = 0;

                    // The maximum ranges from -1500 to 1499. In a quarter of runs the minimum
                    // falls up to 500 below it, which stays within -2000. Otherwise the minimum
                    // equals the maximum, giving a fixed acceleration.
                    NUD_AccelerationMax.Value = (Dartboard.Next(0, 3000) - 1500);
                    
                    if (Dartboard.Next(0, 100) < 25)
                    {
                        NUD_AccelerationMin.Value = Dartboard.Next((int)NUD_AccelerationMax.Value - 500, (int)NUD_AccelerationMax.Value);
                    }
                    else
                    {
                        NUD_AccelerationMin.Value = NUD_AccelerationMax.Value;
                    }
                }
            }
            else
            {
                RB_FinalSpeed.Checked = true;
                if (m_bRandomizationOptions[(int)ERandomizationOptions.RandSpeedF])
                {
                    // The pair is widened to 0 and 1250 first. The minimum is then -400 to 599,
                    // and the maximum falls below minimum plus 500, at most 1098.
                    NUD_SpeedFMin.Value = 0;
                    NUD_SpeedFMax.Value = NUD_SpeedFMax.Maximum;
                    NUD_SpeedFMin.Value = (Dartboard.Next(0, 1000) - 400);
                    NUD_SpeedFMax.Value = Dartboard.Next((int)NUD_SpeedFMin.Value, (int)NUD_SpeedFMin.Value + 500);
                }
    
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandAngularSpeed])
            {
                // The rotation minimum ranges from -1080 to 1079, and the maximum from the minimum
                // up to 1079, so the pair is ordered without a swap.
                NUD_RotationSpeedMin.Value = 0;
                NUD_RotationSpeedMax.Value = NUD_RotationSpeedMax.Maximum;

                NUD_RotationSpeedMin.Value = Dartboard.Next(-1080, 1080);
                NUD_RotationSpeedMax.Value = Dartboard.Next((int)NUD_RotationSpeedMin.Value, 1080);
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandOffset])
            {
                // There are two independent draws. About 15% of runs offset only X, about 12.75%
                // (0.85 × 0.15) offset only Y, and the remaining 72.25% use no offset.
                if (Dartboard.Next(0, 100) < 15)
                {
                    NUD_OffsetX.Value = Dartboard.Next(0, 250);
                    NUD_OffsetY.Value = 0;
                }
                else if (Dartboard.Next(0, 100) < 15)
                {
                    NUD_OffsetX.Value = 0;
                    NUD_OffsetY.Value = Dartboard.Next(0, 250);
                }
                else
                {
                    NUD_OffsetX.Value = 0;
                    NUD_OffsetY.Value = 0;
                }
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandScaleIRange])
            {
                // Each value falls between 0.01 and just under 1.0. Because every assignment runs
                // Set, a drawn maximum below the current minimum is swapped, so the final pairs
                // are ordered but may not match the drawn numbers.
                NUD_ScaleXIMax.Value = (decimal)((Dartboard.NextDouble() / 1.02) + 0.01);
                NUD_ScaleYIMax.Value = (decimal)((Dartboard.NextDouble() / 1.02) + 0.01);
                NUD_ScaleXIMin.Value = (decimal)((Dartboard.NextDouble() / 1.02) + 0.01);
                NUD_ScaleYIMin.Value = (decimal)((Dartboard.NextDouble() / 1.02) + 0.01);
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandScaleFRange])
            {
                NUD_ScaleXFMax.Value = (decimal)((Dartboard.NextDouble() / 1.02) + 0.01);
                NUD_ScaleYFMax.Value = (decimal)((Dartboard.NextDouble() / 1.02) + 0.01);
                NUD_ScaleXFMin.Value = (decimal)((Dartboard.NextDouble() / 1.02) + 0.01);
                NUD_ScaleYFMin.Value = (decimal)((Dartboard.NextDouble() / 1.02) + 0.01);
            }

            // About 20% of runs replace the fractional scales with whole numbers from 1 to 4. The
            // scales are zeroed first, then increased, and each step re-runs Set.
            if (Dartboard.Next(0, 100) < 20)
            {
                if (m_bRandomizationOptions[(int)ERandomizationOptions.RandScaleIRange])
                {
                    NUD_ScaleXIMin.Value = 0;
                    NUD_ScaleXIMax.Value = 0;
                    NUD_ScaleYIMin.Value = 0;
                    NUD_ScaleYIMax.Value = 0;

                    NUD_ScaleXIMax.Value += Dartboard.Next(1, 5);
                    NUD_ScaleYIMax.Value += Dartboard.Next(1, 5);
                    NUD_ScaleXIMin.Value += Dartboard.Next(1, 5);
                    NUD_ScaleYIMin.Value += Dartboard.Next(1, 5);
                }
            
                if (m_bRandomizationOptions[(int)ERandomizationOptions.RandScaleFRange])
                {
                    NUD_ScaleXFMin.Value = 0;
                    NUD_ScaleXFMax.Value = 0;
                    NUD_ScaleYFMin.Value = 0;
                    NUD_ScaleYFMax.Value = 0;

                    NUD_ScaleXFMax.Value += Dartboard.Next(1, 5);
                    NUD_ScaleYFMax.Value += Dartboard.Next(1, 5);
                    NUD_ScaleXFMin.Value += Dartboard.Next(1, 5);
                    NUD_ScaleYFMin.Value += Dartboard.Next(1, 5);
                }
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandRandomizeColors])
            {
                CB_RandomizeColors.Checked = Dartboard.Next(0, 2) > 0;
            }
            
            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandColor])
            {
                // The channels are zeroed before the draws of 0 to 255. A drawn minimum larger
                // than its maximum is swapped by Set, so, for example, a draw of 90 for the
                // maximum and 200 for the minimum ends as 90 and 200 in the right order.
                NUD_AlphaIMin.Value = 0;
                NUD_RedIMin.Value = 0;
                NUD_GreenIMin.Value = 0;
                NUD_BlueIMin.Value = 0;
                NUD_AlphaIMax.Value = 0;
                NUD_RedIMax.Value = 0;
                NUD_GreenIMax.Value = 0;
                NUD_BlueIMax.Value = 0;

                NUD_AlphaIMax.Value = Dartboard.Next(0, 256);
                NUD_RedIMax.Value = Dartboard.Next(0, 256);
                NUD_GreenIMax.Value = Dartboard.Next(0, 256);
                NUD_BlueIMax.Value = Dartboard.Next(0, 256);
                NUD_AlphaIMin.Value = Dartboard.Next(0, 256);
                NUD_RedIMin.Value = Dartboard.Next(0, 256);
                NUD_GreenIMin.Value = Dartboard.Next(0, 256);
                NUD_BlueIMin.Value = Dartboard.Next(0, 256);
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandColorF])
            {
                NUD_AlphaFMin.Value = 0;
                NUD_RedFMin.Value = 0;
                NUD_GreenFMin.Value = 0;
                NUD_BlueFMin.Value = 0;
                NUD_AlphaFMax.Value = 0;
                NUD_RedFMax.Value = 0;
                NUD_GreenFMax.Value = 0;
                NUD_BlueFMax.Value = 0;

                NUD_AlphaFMax.Value = Dartboard.Next(0, 256);
                NUD_RedFMax.Value = Dartboard.Next(0, 256);
                NUD_GreenFMax.Value = Dartboard.Next(0, 256);
                NUD_BlueFMax.Value = Dartboard.Next(0, 256);
                NUD_AlphaFMin.Value = Dartboard.Next(0, 256);
                NUD_RedFMin.Value = Dartboard.Next(0, 256);
                NUD_GreenFMin.Value = Dartboard.Next(0, 256);
                NUD_BlueFMin.Value = Dartboard.Next(0, 256);
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandSourceBLend])
            {
                // Source picks from index 1 up to two below the count, and destination from 0 up
                // to two below the count.
                Combo_Source.SelectedIndex = Dartboard.Next(1, Combo_Source.Items.Count - 1);
            }

            if (m_bRandomizationOptions[(int)ERandomizationOptions.RandDestinationBlend])
            {
                Combo_Destination.SelectedIndex = Dartboard.Next(0, Combo_Destination.Items.Count - 1);
            }

            // Reset runs once more after all the control changes, although each change has already
            // reset the effect through Set.
            HomelessBill.Reset();
        }

        private void NUD_ObjectSpeed_ValueChanged(object sender, EventArgs e)
        {
            // Applies the speed immediately. Update also reapplies it on every tick while Moving
            // is checked.
            Object.SetSpeed((float)NUD_ObjectSpeed.Value);
        }

        private void NUD_NumParticles_ValueChanged(object sender, EventArgs e)
        {
            // Set never touches the particle count, so this handler is its only path into the
            // effect besides the constructor.
            HomelessBill.NumParticles = (int)NUD_NumParticles.Value;
            HomelessBill.Reset();
        }

        private void Menu_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Applies a picked colour as the initial minimum. The Max channels are raised first so the
        /// new Min never exceeds them and Set has nothing to swap. For example, picking R=200 with
        /// RedIMax at 150 makes both 200. Alpha is left unchanged, and Set runs even when the
        /// dialog is cancelled.
        /// </summary>
        private void BTN_ColorIMin_Click(object sender, EventArgs e)
        {
            Button BTN_ButtonColor = sender as Button;

            ColorDialog CD_Color = new ColorDialog();
            
            if (CD_Color.ShowDialog() == DialogResult.OK)
            {
                BTN_ButtonColor.BackColor = CD_Color.Color;
                
                if (NUD_RedIMax.Value < CD_Color.Color.R)
                {
                    NUD_RedIMax.Value = CD_Color.Color.R;
                }
                if (NUD_GreenIMax.Value < CD_Color.Color.G)
                {
                    NUD_GreenIMax.Value = CD_Color.Color.G;
                }
                if (NUD_BlueIMax.Value < CD_Color.Color.B)
                {
                    NUD_BlueIMax.Value = CD_Color.Color.B;
                }
                NUD_RedIMin.Value = CD_Color.Color.R;
                NUD_GreenIMin.Value = CD_Color.Color.G;
                NUD_BlueIMin.Value = CD_Color.Color.B;
            }

            Set();
        }

        /// <summary>
        /// This mirrors the initial-minimum handler. Min channels above the picked colour are
        /// lowered first, then the Max channels take the colour, so each pair stays ordered.
        /// </summary>
        private void BTN_ColorIMax_Click(object sender, EventArgs e)
        {
            Button BTN_ButtonColor = sender as Button;

            ColorDialog CD_Color = new ColorDialog();

            if (CD_Color.ShowDialog() == DialogResult.OK)
            {
                BTN_ButtonColor.BackColor = CD_Color.Color;

                if (NUD_RedIMin.Value > CD_Color.Color.R)
                {
                    NUD_RedIMin.Value = CD_Color.Color.R;
                }
                if (NUD_GreenIMin.Value > CD_Color.Color.G)
                {
                    NUD_GreenIMin.Value = CD_Color.Color.G;
                }
                if (NUD_BlueIMin.Value > CD_Color.Color.B)
                {
                    NUD_BlueIMin.Value = CD_Color.Color.B;
                }
                NUD_RedIMax.Value = CD_Color.Color.R;
                NUD_GreenIMax.Value = CD_Color.Color.G;
                NUD_BlueIMax.Value = CD_Color.Color.B;
            }

            Set();
        }

        /// <summary>
        /// This is the same procedure for the final colour. It raises the final Max channels before
        /// setting the final Min channels to the picked RGB.
        /// </summary>
        private void BTN_ColorFMin_Click(object sender, EventArgs e)
        {
            Button BTN_ButtonColor = sender as Button;

            ColorDialog CD_Color = new ColorDialog();

            if (CD_Color.ShowDialog() == DialogResult.OK)
            {
                BTN_ButtonColor.BackColor = CD_Color.Color;

                if (NUD_RedFMax.Value < CD_Color.Color.R)
                {
                    NUD_RedFMax.Value = CD_Color.Color.R;
                }
                if (NUD_GreenFMax.Value < CD_Color.Color.G)
                {
                    NUD_GreenFMax.Value = CD_Color.Color.G;
                }
                if (NUD_BlueFMax.Value < CD_Color.Color.B)
                {
                    NUD_BlueFMax.Value = CD_Color.Color.B;
                }
                NUD_RedFMin.Value = CD_Color.Color.R;
                NUD_GreenFMin.Value = CD_Color.Color.G;
                NUD_BlueFMin.Value = CD_Color.Color.B;
            }

            Set();
        }

        /// <summary>
        /// This is the same procedure for the final maximum. It lowers any final Min channel above
        /// the pick before writing the final Max channels.
        /// </summary>
        private void BTN_ColorFMax_Click(object sender, EventArgs e)
        {
            Button BTN_ButtonColor = sender as Button;

            ColorDialog CD_Color = new ColorDialog();

            if (CD_Color.ShowDialog() == DialogResult.OK)
            {
                BTN_ButtonColor.BackColor = CD_Color.Color;

                if (NUD_RedFMin.Value > CD_Color.Color.R)
                {
                    NUD_RedFMin.Value = CD_Color.Color.R;
                }
                if (NUD_GreenFMin.Value > CD_Color.Color.G)
                {
                    NUD_GreenFMin.Value = CD_Color.Color.G;
                }
                if (NUD_BlueFMin.Value > CD_Color.Color.B)
                {
                    NUD_BlueFMin.Value = CD_Color.Color.B;
                }
                NUD_RedFMax.Value = CD_Color.Color.R;
                NUD_GreenFMax.Value = CD_Color.Color.G;
                NUD_BlueFMax.Value = CD_Color.Color.B;
            }

            Set();
        }

        private void Menu_LoadTexture_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD_ImageChooser = new OpenFileDialog();
            OFD_ImageChooser.Filter = "Portable Network Graphics|*.png|Bitmaps|*.bmp|All|*.*";
            // The initial directory is relative. RestoreDirectory puts the process's current
            // directory back afterwards, so other relative paths, such as the startup texture,
            // keep resolving the same way.
            OFD_ImageChooser.InitialDirectory = ".\\Particle Sprites";
            OFD_ImageChooser.RestoreDirectory = true;

            if (OFD_ImageChooser.ShowDialog() == DialogResult.OK)
            {
                HomelessBill.SetTexture(OFD_ImageChooser.FileName);
            }
        }

        private void RB_Moving_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the control rather than reading Checked. It relies on the control starting
            // disabled and on the event firing once per check and once per uncheck, so checking
            // Moving enables it and leaving Moving disables it.
            NUD_ObjectSpeed.Enabled = !NUD_ObjectSpeed.Enabled;
        }

        private void Menu_RandomizationOptions_Click(object sender, EventArgs e)
        {
            // Closing a modeless form disposes it, so a fresh window is built from the current
            // flags and its event is re-subscribed.
            if (RandomizationOptions.IsDisposed)
            {
                RandomizationOptions = new OptionsWindow(m_bRandomizationOptions);
                RandomizationOptions.CheckChanged += SetRandomizationOptions;
            }

            RandomizationOptions.Show();
            // Activate brings the window to the front if it is already open behind the editor.
            RandomizationOptions.Activate();
        }

        private void Menu_Export_Binary_Click(object sender, EventArgs e)
        {
            // Only the chosen path is handled here. SaveAsBinary writes the effect, and nothing
            // happens if the dialog is cancelled.
            SaveFileDialog SFD_SaveFile = new SaveFileDialog();
            SFD_SaveFile.Filter = "Homeless Bill Binary|*.hbb";
            SFD_SaveFile.InitialDirectory = ".\\Exported Effects";
            SFD_SaveFile.RestoreDirectory = true;

            if (SFD_SaveFile.ShowDialog() == DialogResult.OK)
            {
                SaveAsBinary(SFD_SaveFile.FileName);
            }
        }

        private void Menu_Open_Binary_Click(object sender, EventArgs e)
        {
            // This uses the same filter and directory handling as the export dialog. The chosen
            // file goes to LoadFromBinary.
            OpenFileDialog OFD_FilePicker = new OpenFileDialog();
            OFD_FilePicker.Filter = "Homeless Bill Binary|*.hbb";
            OFD_FilePicker.InitialDirectory = ".\\Exported Effects";
            OFD_FilePicker.RestoreDirectory = true;

            if (OFD_FilePicker.ShowDialog() == DialogResult.OK)
            {
                LoadFromBinary(OFD_FilePicker.FileName);
            }
        }
    }
}
