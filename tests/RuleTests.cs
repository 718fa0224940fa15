/*
 * Pins down the rules that the editor's jobs rest on. These are: min/max pairs keep their order,
 * each speed mode enables and applies only its own boxes, and particles leave in the heading's
 * direction. They also cover when a timed effect ends and restarts, how the creation pace is
 * worked out, and how the moving emitter bounces and follows the cursor. The last ones cover what
 * Randomize must leave alone and what it draws, and how saved files are read back. Each test works
 * on the editor from EditorTest through reflection and advances time only with Tick.
 * AssertVelocities and State read the particle pool and a group of controls for the checks.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Microsoft.DirectX;
using Particle_Editor;
using Xunit;

namespace ParticleEditorTests
{
    /// <summary>
    /// The rules that the editor's jobs rest on.
    /// </summary>
    public class RuleTests : EditorTest
    {
        [Fact]
        public void Set_SwapsAMinimumAboveItsMaximum()
        {
            SetPair("Life", 1, 3);

            // Raising the minimum to 5, above the maximum of 3, is expected to swap the pair to
            // 3..5, in the boxes and in the effect's lifespan alike.
            Nud("LifeMin").Value = 5;

            Assert.Equal(3, Nud("LifeMin").Value);
            Assert.Equal(5, Nud("LifeMax").Value);
            Assert.Equal(3f, Effect.LifespanMin);
            Assert.Equal(5f, Effect.LifespanMax);
        }

        [Fact]
        public void Set_AccelerationAndFinalSpeedEachEnableAndApplyOnlyTheirOwnControls()
        {
            // The two pairs get different minimums, 10 and -50, so SpeedModifierMin shows which
            // mode's pair the effect took.
            SetPair("SpeedF", 10, 20);
            SetPair("Acceleration", -50, 60);

            // Acceleration must enable its three boxes, disable the final speed pair, and hand the
            // effect its own minimum of -50.
            Get<RadioButton>("RB_Acceleration").Checked = true;
            Assert.True(Nud("AccelerationMin").Enabled && Nud("AccelerationMax").Enabled && Nud("AccelerationHeading").Enabled);
            Assert.False(Nud("SpeedFMin").Enabled || Nud("SpeedFMax").Enabled);
            Assert.True(Effect.IsUsingAcceleration);
            Assert.Equal(-50f, Effect.SpeedModifierMin);

            // Final speed must do the reverse: enable only its pair, turn acceleration off in the
            // effect, and apply its minimum of 10.
            Get<RadioButton>("RB_FinalSpeed").Checked = true;
            Assert.True(Nud("SpeedFMin").Enabled && Nud("SpeedFMax").Enabled);
            Assert.False(Nud("AccelerationMin").Enabled || Nud("AccelerationMax").Enabled || Nud("AccelerationHeading").Enabled);
            Assert.False(Effect.IsUsingAcceleration);
            Assert.Equal(10f, Effect.SpeedModifierMin);
        }

        [Fact]
        public void Particles_LeaveTheEmitterInTheHeadingsDirection()
        {
            // With no spread and a fixed speed of 100, every particle should carry the same
            // velocity, so each live one can be checked against the heading.
            Nud("SpreadAngle").Value = 0;
            SetPair("SpeedI", 100, 100);

            // 90 degrees is to the right, 180 down
            Nud("Heading").Value = 90;
            // Five ticks after each change let particles built under the new heading appear.
            Tick(5);
            AssertVelocities(100, 0);
            Nud("Heading").Value = 180;
            Tick(5);
            AssertVelocities(0, 100);

            // Attached, the acceleration turns with the emitter's heading, not the effect's
            Emitter.Heading = (float)Math.PI / 2;
            Get<CheckBox>("CB_Attached").Checked = true;
            Get<RadioButton>("RB_Acceleration").Checked = true;
            SetPair("Acceleration", 100, 100);
            Nud("AccelerationHeading").Value = 90;
            // The acceleration heading of 90 is added to the emitter's 90 degrees to give 180,
            // which points straight down, (0, 100). Adding the effect's own heading of 180 would
            // give 270 instead.
            Tick(5);
            AssertVelocities(0, 100, "vVelocityModifier");
        }

        [Fact]
        public void EffectWithADuration_EndsWhenItsParticlesDieAndTheEditorRestartsIt()
        {
            Nud("Duration").Value = 0.05m;
            SetPair("Life", 0.1m, 0.1m);

            // Particles are made for 0.05 s and each lives 0.1 s
            int nTicks = 0;
            // At 10 ms a tick, 0.05 s of emitting plus a last life of 0.1 s is about 15 ticks, so
            // up to 20 are allowed. The cap of 100 makes an effect that never ends fail instead of
            // hanging.
            while (Effect.IsActive && nTicks < 100)
            {
                Tick(1);
                nTicks++;
            }
            Assert.InRange(nTicks, 15, 20);
            Assert.Equal(0, Alive());

            // The preview waits 0.1 s before it restarts the effect
            Tick(9);
            // After nine more ticks (0.09 s) the effect must still be off. Within three more it
            // must be running again, with particles.
            Assert.False(Effect.IsActive);
            Tick(3);
            Assert.True(Effect.IsActive);
            Assert.True(Alive() > 0);
        }

        [Fact]
        public void CreationPace_FollowsTheCountTheLifespansAndAShorterDuration()
        {
            Nud("NumParticles").Value = 100;
            SetPair("Life", 1, 3);
            // The expected delay is the mean lifespan divided by the count: (1 + 3) / 2 / 100 =
            // 0.02 s.
            Assert.Equal(0.02f, (float)EffectField(Effect, "m_fCreationDelay"), 5);

            Nud("Duration").Value = 0.5m;
            // A duration of 0.5 s is shorter than the 2 s mean, so it takes its place: 0.5 / 100 =
            // 0.005 s.
            Assert.Equal(0.005f, (float)EffectField(Effect, "m_fCreationDelay"), 5);

            Nud("Duration").Value = 5;
            // A duration of 5 s is longer than the mean, so the delay goes back to 0.02 s.
            Assert.Equal(0.02f, (float)EffectField(Effect, "m_fCreationDelay"), 5);
        }

        [Fact]
        public void MovingEmitter_BouncesBackInsideThePanel()
        {
            CBaseObject Ball = new CBaseObject();
            Ball.Position = new Vector3(5, 95, 0);
            Ball.Velocity = new Vector3(-100, 100, 0);

            // A step of 0.1 s would carry the ball to -5, 105, outside the 200 by 100 area. It is
            // expected to stay at 5, 95 with both velocity components reversed.
            Ball.Update(0.1f, 200, 100);
            Assert.Equal(5f, Ball.Position.X);
            Assert.Equal(95f, Ball.Position.Y);
            Assert.Equal(100f, Ball.Velocity.X);
            Assert.Equal(-100f, Ball.Velocity.Y);

            // The next step then moves it 10 pixels each way, to 15, 85.
            Ball.Update(0.1f, 200, 100);
            Assert.Equal(15f, Ball.Position.X, 3);
            Assert.Equal(85f, Ball.Position.Y, 3);

            // Right and down is an eighth turn below the x axis
            Ball.Velocity = new Vector3(100, 100, 0);
            Ball.Update(0.1f, 200, 100);
            Assert.Equal(-Math.PI / 4, Ball.Heading, 5);
        }

        [Fact]
        public void AttachedToCursor_PutsTheEmitterUnderThePointer()
        {
            Get<RadioButton>("RB_AttachedToCursor").Checked = true;

            // Cursor.Position moves the real pointer. One tick must then place the emitter at the
            // pointer's client point in the preview, 30, 40.
            Cursor.Position = Preview.PointToScreen(new Point(30, 40));
            Tick(1);

            Assert.Equal(30f, Emitter.Position.X);
            Assert.Equal(40f, Emitter.Position.Y);
        }

        [Fact]
        public void Randomize_LeavesEachUncheckedSettingAlone()
        {
            // strBoxes and strSettings are parallel arrays in ERandomizationOptions order. Each
            // box is paired with the controls that its flag governs.
            string[] strBoxes = {
                "CB_NumParticles", "CB_Lifespan", "CB_PositionRange", "CB_AttachedToTarget", "CB_Heading", "CB_SpreadAngle",
                "CB_VelocityAcceleration", "CB_SpeedI", "CB_SpeedF", "CB_AccelerationHeading", "CB_Acceleration",
                "CB_RotationSpeed", "CB_RotationOffset", "CB_RandomizeColors", "CB_ColorI", "CB_ColorF", "CB_ScaleI",
                "CB_ScaleF", "CB_SourceBlend", "CB_DestinationBlend" };
            string[][] strSettings = {
                new[] { "NUD_NumParticles" }, new[] { "NUD_LifeMin", "NUD_LifeMax" },
                new[] { "NUD_PositionRangeX", "NUD_PositionRangeY" }, new[] { "CB_Attached" }, new[] { "NUD_Heading" },
                new[] { "NUD_SpreadAngle" }, new[] { "RB_Acceleration" }, new[] { "NUD_SpeedIMin", "NUD_SpeedIMax" },
                new[] { "NUD_SpeedFMin", "NUD_SpeedFMax" }, new[] { "NUD_AccelerationHeading" },
                new[] { "NUD_AccelerationMin", "NUD_AccelerationMax" }, new[] { "NUD_RotationSpeedMin", "NUD_RotationSpeedMax" },
                new[] { "NUD_OffsetX", "NUD_OffsetY" }, new[] { "CB_RandomizeColors" },
                new[] { "NUD_AlphaIMin", "NUD_AlphaIMax", "NUD_RedIMin", "NUD_RedIMax", "NUD_GreenIMin", "NUD_GreenIMax", "NUD_BlueIMin", "NUD_BlueIMax" },
                new[] { "NUD_AlphaFMin", "NUD_AlphaFMax", "NUD_RedFMin", "NUD_RedFMax", "NUD_GreenFMin", "NUD_GreenFMax", "NUD_BlueFMin", "NUD_BlueFMax" },
                new[] { "NUD_ScaleXIMin", "NUD_ScaleXIMax", "NUD_ScaleYIMin", "NUD_ScaleYIMax" },
                new[] { "NUD_ScaleXFMin", "NUD_ScaleXFMax", "NUD_ScaleYFMin", "NUD_ScaleYFMax" },
                new[] { "Combo_Source" }, new[] { "Combo_Destination" } };
            Get<ToolStripMenuItem>("Menu_RandomizationOptions").PerformClick();
            OptionsWindow Window = Get<OptionsWindow>("RandomizationOptions");

            // For each slot, every box is checked and only that one unchecked. Three
            // randomizations must then leave its controls exactly as they were, which gives a
            // setting that is wrongly drawn three chances to show a change.
            for (int nSlot = 0; nSlot < 20; nSlot++)
            {
                OptionsControl<Button>(Window, "BTN_CheckAll").PerformClick();
                OptionsControl<CheckBox>(Window, strBoxes[nSlot]).Checked = false;
                string strBefore = State(strSettings[nSlot]);

                for (int i = 0; i < 3; i++)
                {
                    Get<Button>("BTN_Randomize").PerformClick();
                }

                Assert.True(strBefore == State(strSettings[nSlot]), strBoxes[nSlot] + " was unchecked");
            }
            Window.Close();
        }

        [Fact]
        public void Randomize_DrawsSignedRangesWhereItsCommentsSay()
        {
            // Over 100 draws, each signed range must reach the other side of zero at least once.
            bool bNegativeSpeedI = false, bNegativeAcceleration = false, bPositiveSpeedF = false, bPositiveRotation = false;

            for (int i = 0; i < 100; i++)
            {
                Get<Button>("BTN_Randomize").PerformClick();

                // Initial speed: max in -750..749, min in the 500 below it
                Assert.InRange(Nud("SpeedIMin").Value, Nud("SpeedIMax").Value - 500, Nud("SpeedIMax").Value - 1);
                bNegativeSpeedI |= Nud("SpeedIMax").Value < 0;
                // Acceleration and final speed are each checked only in the speed mode that the
                // randomization picked.
                if (Get<RadioButton>("RB_Acceleration").Checked)
                {
                    bNegativeAcceleration |= Nud("AccelerationMax").Value < 0;
                }
                else
                {
                    bPositiveSpeedF |= Nud("SpeedFMin").Value > 0;
                }
                bPositiveRotation |= Nud("RotationSpeedMin").Value > 0;
            }

            Assert.True(bNegativeSpeedI && bNegativeAcceleration && bPositiveSpeedF && bPositiveRotation);
        }

        [Theory]
        [InlineData("SaveAsXML", "LoadFromXML")]
        [InlineData("SaveAsBinary", "LoadFromBinary")]
        public void OpenedEffect_FindsItsSpriteInAnotherSpriteFolder(string strSave, string strLoad)
        {
            // The current directory is the exe's folder, so the sprite goes into a 32 folder under
            // Particle Sprites there.
            Directory.CreateDirectory("Particle Sprites/32");
            using (Bitmap Image = new Bitmap(32, 32))
            {
                Image.Save("Particle Sprites/32/Spark32.png", ImageFormat.Png);
            }
            string strFile = Path.Combine(Path.GetTempPath(), "Sprite." + strSave);

            // As File > Load Texture gives it
            Effect.SetTexture(Path.GetFullPath("Particle Sprites/32/Spark32.png"));
            Call(strSave, strFile);
            // A new editor does the load, so the state it ends up in comes from the file.
            m_Editor.Dispose();
            m_Editor = StartEditor();
            Call(strLoad, strFile);
            // The sprite is deleted once the load is done, so the width check below shows it was
            // read during the load.
            File.Delete("Particle Sprites/32/Spark32.png");

            Assert.EndsWith("32" + Path.DirectorySeparatorChar + "Spark32.png", Effect.TextureFile);
            Assert.Equal(32, EffectField(Effect, "m_nTextureWidth"));
        }

        /// <summary>
        /// With random colours on, the load must leave the initial red maximum at 0 rather than the
        /// saved 20. It must still read the blend indexes 3 and 7 and the 16-pixel sprite that come
        /// after the colours.
        /// </summary>
        [Fact]
        public void LoadFromBinary_WithRandomColorsSkipsTheStoredColoursAndReadsWhatFollows()
        {
            SetPair("RedI", 10, 20);
            Get<CheckBox>("CB_RandomizeColors").Checked = true;
            Get<ComboBox>("Combo_Source").SelectedIndex = 3;
            Get<ComboBox>("Combo_Destination").SelectedIndex = 7;
            string strFile = Path.Combine(Path.GetTempPath(), "Random.hbb");
            Call("SaveAsBinary", strFile);

            Get<CheckBox>("CB_RandomizeColors").Checked = false;
            Get<ComboBox>("Combo_Source").SelectedIndex = 0;
            Get<ComboBox>("Combo_Destination").SelectedIndex = 0;
            // The texture is switched away from the saved sprite, so a width of 16 after the load
            // must come from the file.
            Effect.SetTexture("nothing.png");
            Call("LoadFromBinary", strFile);

            Assert.True(Get<CheckBox>("CB_RandomizeColors").Checked);
            Assert.Equal(0, Nud("RedIMax").Value);
            Assert.Equal(3, Get<ComboBox>("Combo_Source").SelectedIndex);
            Assert.Equal(7, Get<ComboBox>("Combo_Destination").SelectedIndex);
            Assert.Equal(16, EffectField(Effect, "m_nTextureWidth"));
        }

        /// <summary>
        /// Checks the named Vector3 field of each live particle against fX, fY, within half a unit
        /// either way. A pool with no live particle passes.
        /// </summary>
        void AssertVelocities(float fX, float fY, string strField = "vVelocity")
        {
            foreach (object Particle in Particles())
            {
                if (ParticleField<bool>(Particle, "bActive"))
                {
                    Vector3 vVelocity = ParticleField<Vector3>(Particle, strField);
                    Assert.InRange(vVelocity.X, fX - 0.5f, fX + 0.5f);
                    Assert.InRange(vVelocity.Y, fY - 0.5f, fY + 0.5f);
                }
            }
        }

        /// <summary>
        /// Joins a group of controls into one string so that before and after can be compared: a
        /// numeric value, a combo index, or a checked state. Any control that is not a numeric box,
        /// combo box or check box is read as a RadioButton.
        /// </summary>
        string State(string[] strControls)
        {
            string strState = "";
            foreach (string strControl in strControls)
            {
                object Control = typeof(ParticleEditor).GetField(strControl, Private).GetValue(m_Editor);
                if (Control is NumericUpDown)
                {
                    strState += ((NumericUpDown)Control).Value + " ";
                }
                else if (Control is ComboBox)
                {
                    strState += ((ComboBox)Control).SelectedIndex + " ";
                }
                else
                {
                    strState += ((Control is CheckBox) ? ((CheckBox)Control).Checked : ((RadioButton)Control).Checked) + " ";
                }
            }
            return strState;
        }
    }
}
