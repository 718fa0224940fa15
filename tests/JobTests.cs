/*
 * Checks the editor's jobs end to end. Each test drives the editor built by EditorTest: it sets
 * numeric boxes, buttons, radio buttons and menu items, and reaches the private ones by
 * reflection. It moves time forward only with Tick, then reads the effect's private particle pool
 * and fields to confirm the result. The helpers at the end serve several tests: strSettings names
 * the numeric boxes that Values snapshots, Flags exposes the editor's own randomization flag
 * array, and RoundTrip runs the save, scramble and reload cycle that the XML and binary export
 * tests share.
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
    /// One test for each job of the editor, through the editor as the program creates it.
    /// </summary>
    public class JobTests : EditorTest
    {
        [Fact]
        public void Start_EmitsLiveParticlesThatMove()
        {
            // The timer is stopped, so nothing emits until these ticks call the editor's Update by
            // hand.
            Tick(30);

            Assert.True(Effect.IsActive);
            Assert.True(Alive() > 0);
            // Alive() > 0 was just asserted, so this search for the first active slot always stops
            // inside the pool.
            int nFirst = 0;
            while (!ParticleField<bool>(Particles().GetValue(nFirst), "bActive"))
            {
                nFirst++;
            }
            // fBefore is a float copied out before the tick, so the same slot is read again
            // afterwards; only Y is compared.
            float fBefore = ParticleField<Vector3>(Particles().GetValue(nFirst), "vPosition").Y;
            Tick(1);
            Assert.NotEqual(fBefore, ParticleField<Vector3>(Particles().GetValue(nFirst), "vPosition").Y);
        }

        [Fact]
        public void EditingASetting_TakesEffectAtOnceAndRestarts()
        {
            Tick(30);

            // The heading box is in degrees and the effect is expected to hold radians: 90 becomes
            // pi / 2. The test also expects the edit to clear every live particle at once.
            Nud("Heading").Value = 90;

            Assert.Equal(Math.PI / 2, Effect.Heading, 5);
            Assert.Equal(0, Alive());

            // 30 deg/s is about half a radian a second, which still turns the particles
            SetPair("RotationSpeed", 30, 30);
            // Five ticks after the restart are enough for new particles to exist, so that the
            // check below is not empty.
            Tick(5);
            Assert.True(Alive() > 0);
            foreach (object Particle in Particles())
            {
                if (ParticleField<bool>(Particle, "bActive"))
                {
                    // 30 * pi / 180 is about 0.5236, which lies inside 0.5..0.53. Each live
                    // particle must therefore carry the converted speed, and none may keep a value
                    // from before the edit.
                    Assert.InRange(ParticleField<float>(Particle, "fRotationSpeed"), 0.5f, 0.53f);
                }
            }
        }

        [Fact]
        public void NumberOfParticles_ResizesThePoolAndRestarts()
        {
            Tick(30);

            // A new count is expected to rebuild the pool at exactly that length and to leave no
            // particle alive.
            Nud("NumParticles").Value = 100;

            Assert.Equal(100, Effect.NumParticles);
            Assert.Equal(100, Particles().Length);
            Assert.Equal(0, Alive());
        }

        [Fact]
        public void Emitter_MovesAtTheSetSpeedAndJumpsToAClick()
        {
            // The speed box is expected to be disabled until the Moving radio button is checked.
            Assert.False(Nud("ObjectSpeed").Enabled);
            Get<RadioButton>("RB_Moving").Checked = true;
            Assert.True(Nud("ObjectSpeed").Enabled);

            // OnMouseClick is protected on Control, so it is invoked by reflection on the preview
            // panel. A left click at 100, 120 must put the emitter there.
            typeof(Control).GetMethod("OnMouseClick", Private).Invoke(Preview, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 100, 120, 0) });
            Assert.Equal(100, Emitter.Position.X);
            Assert.Equal(120, Emitter.Position.Y);

            // At 100 pixels a second, the test counts ten ticks as 0.1 s, so 100 * 0.1 = 10
            // pixels. The heading is not fixed here, so only the distance from the click point is
            // checked, to one decimal place.
            Nud("ObjectSpeed").Value = 100;
            Tick(10);
            float fDX = Emitter.Position.X - 100, fDY = Emitter.Position.Y - 120;
            Assert.Equal(10.0, Math.Sqrt(fDX * fDX + fDY * fDY), 1);

            // Going back to Stationary must disable the speed box again and freeze the emitter,
            // checked on X after ten more ticks.
            Get<RadioButton>("RB_Stationary").Checked = true;
            Assert.False(Nud("ObjectSpeed").Enabled);
            Vector3 vStill = Emitter.Position;
            Tick(10);
            Assert.Equal(vStill.X, Emitter.Position.X);
        }

        [Fact]
        public void ColorButton_FillsItsEndPushesTheOtherAndShowsTheSwatch()
        {
            Get<TabControl>("Tabs").SelectedTab = Get<TabPage>("Tab_Appearance");
            Button Max = Get<Button>("BTN_ColorIMax");
            // A red pair of 100..200 gives both boxes known values for the cancelled dialog to
            // leave alone.
            SetPair("RedI", 100, 200);

            AnswerDialog(DialogResult.Cancel, Max.PerformClick);
            Assert.Equal(100, Nud("RedIMin").Value);
            Assert.Equal(200, Nud("RedIMax").Value);

            // The dialog answers with its starting colour, black
            AnswerDialog(DialogResult.OK, Max.PerformClick);
            // OK with black sets the initial red maximum to 0. The minimum of 100 would then sit
            // above it, so it must be pushed down to 0 as well. The button's back colour and the
            // effect's ColorInitialMax follow the new colour.
            Assert.Equal(0, Nud("RedIMax").Value);
            Assert.Equal(0, Nud("RedIMin").Value);
            Assert.Equal(Color.Black.ToArgb(), Max.BackColor.ToArgb());
            Assert.Equal(0.0f, Effect.ColorInitialMax.Red);
        }

        [Fact]
        public void LoadTexture_TheChosenImageBecomesTheSprite()
        {
            // A blank 24-pixel PNG is used so that its width stands apart from the 16-pixel sprite
            // the editor starts with.
            string strFile = Path.Combine(Path.GetTempPath(), "Spark24.png");
            using (Bitmap Image = new Bitmap(24, 24))
            {
                Image.Save(strFile, ImageFormat.Png);
            }

            // The step after the open dialog
            Effect.SetTexture(strFile);

            // The effect must record the new width and get a real id, since LoadTexture gives -1
            // on failure. The ticks after that draw the new sprite.
            Assert.Equal(24, EffectField(Effect, "m_nTextureWidth"));
            Assert.NotEqual(-1, EffectField(Effect, "m_nTextureID"));
            Tick(30);
        }

        [Fact]
        public void Randomize_DrawsANewEffectAndRecentres()
        {
            // The emitter is moved away from the centre so that the recentring can be seen.
            Emitter.Position = new Vector3(5, 5, 0);
            decimal[] dBefore = Values();
            int nSource = Get<ComboBox>("Combo_Source").SelectedIndex;

            // Randomize is expected to put the emitter at the preview panel's integer centre and
            // to change at least one of the rounded settings.
            Get<Button>("BTN_Randomize").PerformClick();

            Assert.Equal(Preview.Width / 2, Emitter.Position.X);
            Assert.Equal(Preview.Height / 2, Emitter.Position.Y);
            Assert.NotEqual(dBefore, Values());
            // Blending is not randomised unless its option is on
            Assert.Equal(nSource, Get<ComboBox>("Combo_Source").SelectedIndex);
        }

        [Fact]
        public void RandomizationOptions_FlagsFollowTheBoxesAlsoAfterReopening()
        {
            // The menu item opens the options window, and the test then reads it from the editor's
            // RandomizationOptions field.
            Get<ToolStripMenuItem>("Menu_RandomizationOptions").PerformClick();
            OptionsWindow Window = Get<OptionsWindow>("RandomizationOptions");

            // Unchecking one box must clear only its own flag. The spread angle flag beside it is
            // expected to start set and to stay set.
            OptionsControl<CheckBox>(Window, "CB_Heading").Checked = false;
            Assert.False(Flags()[(int)ERandomizationOptions.RandHeading]);
            Assert.True(Flags()[(int)ERandomizationOptions.RandSpreadAngle]);

            OptionsControl<Button>(Window, "BTN_CheckAll").PerformClick();
            Assert.All(Flags(), b => Assert.True(b));

            // After closing, the menu must build a new window, and its boxes must show the stored
            // flags, all of which Check All set.
            Window.Close();
            Get<ToolStripMenuItem>("Menu_RandomizationOptions").PerformClick();
            OptionsWindow Reopened = Get<OptionsWindow>("RandomizationOptions");
            Assert.NotSame(Window, Reopened);
            Assert.True(OptionsControl<CheckBox>(Reopened, "CB_SourceBlend").Checked);

            // Uncheck All on the new window must clear every flag, so the new window writes into
            // the same array as the first.
            OptionsControl<Button>(Reopened, "BTN_UncheckAll").PerformClick();
            Assert.All(Flags(), b => Assert.False(b));
            Reopened.Close();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ExportAndOpenXml_PutsEverySettingBack(bool bAcceleration)
        {
            // The parameter runs the XML round trip once in each speed mode.
            RoundTrip("SaveAsXML", "LoadFromXML", ".hbx", bAcceleration);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ExportAndOpenBinary_PutsEverySettingBack(bool bAcceleration)
        {
            // Same round trip for the binary format, once in each speed mode.
            RoundTrip("SaveAsBinary", "LoadFromBinary", ".hbb", bAcceleration);
        }

        [Fact]
        public void Exit_EndsTheProgram()
        {
            // The Exit menu item can end only a running message loop. A 200 ms timer therefore
            // clicks it once Application.Run is going. A 10 s guard closes the editor itself and
            // marks a timeout if Exit did not end the loop.
            bool bTimedOut = false;
            Timer Exit = new Timer();
            Exit.Interval = 200;
            Exit.Tick += delegate { Exit.Stop(); Get<ToolStripMenuItem>("Menu_Exit").PerformClick(); };
            Timer Guard = new Timer();
            Guard.Interval = 10000;
            Guard.Tick += delegate { Guard.Stop(); bTimedOut = true; m_Editor.Close(); };
            Exit.Start();
            Guard.Start();

            Application.Run(m_Editor);

            Guard.Stop();
            Assert.False(bTimedOut);
        }

        /// <summary>
        /// Each numeric box that the round trip checks, in the order Values reports them. Failure
        /// messages name a box by these strings.
        /// </summary>
        static readonly string[] strSettings = {
            "NumParticles", "Duration", "LifeMin", "LifeMax", "PositionRangeX", "PositionRangeY", "Heading", "SpreadAngle",
            "SpeedIMin", "SpeedIMax", "SpeedFMin", "SpeedFMax", "AccelerationMin", "AccelerationMax", "AccelerationHeading",
            "RotationSpeedMin", "RotationSpeedMax", "OffsetX", "OffsetY",
            "ScaleXIMin", "ScaleXIMax", "ScaleYIMin", "ScaleYIMax", "ScaleXFMin", "ScaleXFMax", "ScaleYFMin", "ScaleYFMax",
            "AlphaIMin", "AlphaIMax", "RedIMin", "RedIMax", "GreenIMin", "GreenIMax", "BlueIMin", "BlueIMax",
            "AlphaFMin", "AlphaFMax", "RedFMin", "RedFMax", "GreenFMin", "GreenFMax", "BlueFMin", "BlueFMax" };

        decimal[] Values()
        {
            // Rounding to two places makes values that differ by less than a hundredth compare
            // equal.
            return Array.ConvertAll(strSettings, s => Math.Round(Nud(s).Value, 2));
        }

        bool[] Flags()
        {
            // This is the editor's live array, indexed by ERandomizationOptions. It is a
            // reference, so writes through it change the editor directly.
            return Get<bool[]>("m_bRandomizationOptions");
        }

        /// <summary>
        /// Moves every stored control away from its default and saves. It then randomizes with
        /// every flag on, forces the remaining controls away too, reloads, and checks that the
        /// stored settings come back.
        /// </summary>
        void RoundTrip(string strSave, string strLoad, string strExtension, bool bAcceleration)
        {
            // Every setting away from its default, the signed pairs negative
            Nud("NumParticles").Value = 321;
            Nud("Duration").Value = 2.5m;
            SetPair("Life", 0.5m, 4.25m);
            Nud("PositionRangeX").Value = 150;
            Nud("PositionRangeY").Value = 75;
            Get<CheckBox>("CB_Attached").Checked = true;
            Nud("Heading").Value = 135;
            Nud("SpreadAngle").Value = 360;
            SetPair("SpeedI", -500, -200);
            // Both the final speed and the acceleration pairs are filled whichever mode is on. The
            // check below skips the pair that the chosen mode does not store.
            Get<RadioButton>(bAcceleration ? "RB_Acceleration" : "RB_FinalSpeed").Checked = true;
            SetPair("SpeedF", -400, -100);
            SetPair("Acceleration", -900, -300);
            Nud("AccelerationHeading").Value = 270;
            SetPair("RotationSpeed", -720, -90);
            Nud("OffsetX").Value = 12;
            Nud("OffsetY").Value = 34;
            SetPair("ScaleXI", 0.25m, 1.75m);
            SetPair("ScaleYI", 0.5m, 2);
            SetPair("ScaleXF", 0.1m, 0.2m);
            SetPair("ScaleYF", 3, 4);
            string[] strChannels = { "AlphaI", "RedI", "GreenI", "BlueI", "AlphaF", "RedF", "GreenF", "BlueF" };
            // Channel i gets 10 * i..100 + 10 * i, so AlphaI is 0..100 and BlueF is 70..170, and
            // every pair is distinct.
            for (int i = 0; i < strChannels.Length; i++)
            {
                SetPair(strChannels[i], 10 * i, 100 + 10 * i);
            }
            Get<ComboBox>("Combo_Source").SelectedIndex = 2;
            Get<ComboBox>("Combo_Destination").SelectedIndex = 9;
            decimal[] dSaved = Values();
            string strFile = Path.Combine(Path.GetTempPath(), "Effect" + strExtension);
            // Call hands the file name straight to the private save method, so no file dialog
            // opens.
            Call(strSave, strFile);

            // Scramble everything, then open the file again
            for (int i = 0; i < 20; i++)
            {
                // All twenty flags are set so that Randomize may redraw every setting.
                Flags()[i] = true;
            }
            Get<Button>("BTN_Randomize").PerformClick();
            // The attached box, the speed mode and the emitter position are forced away from their
            // saved state, since a random draw could leave them as they were.
            Get<CheckBox>("CB_Attached").Checked = false;
            Get<RadioButton>(bAcceleration ? "RB_FinalSpeed" : "RB_Acceleration").Checked = true;
            Emitter.Position = new Vector3(5, 5, 0);
            Call(strLoad, strFile);

            decimal[] dLoaded = Values();
            // Only the pair of the chosen speed mode is stored, and the acceleration heading with it
            string[] strUnstored = bAcceleration ? new[] { "SpeedFMin", "SpeedFMax" } : new[] { "AccelerationMin", "AccelerationMax", "AccelerationHeading" };
            for (int i = 0; i < strSettings.Length; i++)
            {
                if (Array.IndexOf(strUnstored, strSettings[i]) < 0)
                {
                    // The message names the box and both values, so a failure shows which setting
                    // did not come back.
                    Assert.True(dSaved[i] == dLoaded[i], strSettings[i] + ": " + dSaved[i] + " became " + dLoaded[i]);
                }
            }
            Assert.True(Get<CheckBox>("CB_Attached").Checked);
            Assert.Equal(bAcceleration, Get<RadioButton>("RB_Acceleration").Checked);
            Assert.Equal(!bAcceleration, Get<RadioButton>("RB_FinalSpeed").Checked);
            Assert.Equal(2, Get<ComboBox>("Combo_Source").SelectedIndex);
            Assert.Equal(9, Get<ComboBox>("Combo_Destination").SelectedIndex);
            Assert.Equal(-500f, Effect.SpeedIMin);
            // The sprite the editor started with must come back after the load, at its width of 16
            // pixels.
            Assert.EndsWith("ML_Fluff16_2.png", Effect.TextureFile);
            Assert.Equal(16, EffectField(Effect, "m_nTextureWidth"));
            // Loading is expected to recentre the emitter on the preview, and ten ticks later the
            // loaded effect must be emitting.
            Assert.Equal(Preview.Width / 2, Emitter.Position.X);
            Assert.Equal(Preview.Height / 2, Emitter.Position.Y);
            Tick(10);
            Assert.True(Alive() > 0);
        }
    }
}
