/*
 * Loads an emitter description from an XML file into the editor's controls and then restarts the
 * preview with it. The root's Emitter, Lifespan, Range, Movement, Rotation, Scale, Color and
 * Blending children are read in turn, and each child's text is parsed and written into the
 * matching numeric box, check box, radio button or combo box. Angles are scaled into degrees and
 * color channels from 0–1 into 0–255 along the way. The texture name is resolved by probing a
 * fixed series of sprite folders before it is handed to HomelessBill, which is reset and started
 * only after every control has been filled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml.Linq;
using Microsoft.DirectX;

namespace Particle_Editor
{
    public partial class ParticleEditor :Form
    {
        /// <summary>
        /// Nothing here catches errors. A missing element makes Element return null so the
        /// following .Value throws, bad text makes Parse throw, and a value outside a control's
        /// Minimum/Maximum makes the Value setter throw. Any of these stops the load partway, with
        /// earlier controls already changed and the preview not restarted.
        /// </summary>
        private void LoadFromXML( string _strFileName )
        {
            XElement XRoot = XElement.Load( _strFileName );

            XElement XEmitter = XRoot.Element( "Emitter" );
            string strTexture = XEmitter.Element( "TextureFile" ).Value;
            // The probe paths start with ".", so they resolve against the process's current
            // working directory rather than the XML file's folder.
            string strLocation = "." + Path.DirectorySeparatorChar + "Particle Sprites" + Path.DirectorySeparatorChar + "16" + Path.DirectorySeparatorChar;

            Bitmap Check = null;

            // Folders are tried in the order 16, 32, 64, Other, then the sprite root. A Bitmap
            // constructor that throws, whether from a missing file or an unreadable image, just
            // moves the search to the next folder.
            try { Check = new Bitmap( strLocation + strTexture ); }
            catch { Check = null; }
            if( Check == null )
            {
                strLocation = "." + Path.DirectorySeparatorChar + "Particle Sprites" + Path.DirectorySeparatorChar + "32" + Path.DirectorySeparatorChar;
                try { Check = new Bitmap( strLocation + strTexture ); }
                catch { Check = null; }
            }
            if( Check == null )
            {
                strLocation = "." + Path.DirectorySeparatorChar + "Particle Sprites" + Path.DirectorySeparatorChar + "64" + Path.DirectorySeparatorChar;
                try { Check = new Bitmap( strLocation + strTexture ); }
                catch { Check = null; }
            }
            if( Check == null )
            {
                strLocation = "." + Path.DirectorySeparatorChar + "Particle Sprites" + Path.DirectorySeparatorChar + "Other" + Path.DirectorySeparatorChar;
                try { Check = new Bitmap( strLocation + strTexture ); }
                catch { Check = null; }
            }
            if( Check == null )
            {
                // This is the last fallback. If it also fails, strLocation is left pointing at the
                // sprite root, and that path is still passed to SetTexture below.
                strLocation = "." + Path.DirectorySeparatorChar + "Particle Sprites" + Path.DirectorySeparatorChar;
                try { Check = new Bitmap( strLocation + strTexture ); }
                catch { Check = null; }
            }

            // The bitmap serves only to test that the file loads, so it is disposed at once to
            // release the image and its file.
            if( Check != null )
                Check.Dispose();

            // The texture is set from the folder that the probe loop settled on.
            HomelessBill.SetTexture( strLocation + strTexture );
            NUD_NumParticles.Value = Int32.Parse( XEmitter.Element( "NumParticles" ).Value );
            // Duration is parsed as a float, with the current culture's number format, and then
            // converted to decimal for the control.
            NUD_Duration.Value = (decimal)float.Parse( XEmitter.Element( "Duration" ).Value );

            XElement XLifespan = XRoot.Element( "Lifespan" );
            // Each min/max pair is zeroed first so both start from one known value; a pair that can
            // be negative starts its min at the control's Minimum, so that no step swaps them. Max
            // is then set before min; the same order is used for every pair below.
            NUD_LifeMax.Value = 0;
            NUD_LifeMin.Value = 0;
            NUD_LifeMax.Value = (decimal)float.Parse( XLifespan.Element( "MaximumLifespan" ).Value );
            NUD_LifeMin.Value = (decimal)float.Parse( XLifespan.Element( "MinimumLifespan" ).Value );

            XElement XRange = XRoot.Element( "Range" );
            // The range values are single values rather than min/max pairs, so they need no
            // zeroing first.
            NUD_PositionRangeX.Value = (decimal)float.Parse( XRange.Element( "X" ).Value );
            NUD_PositionRangeY.Value = (decimal)float.Parse( XRange.Element( "Y" ).Value );

            XElement XMovement = XRoot.Element( "Movement" );
            CB_Attached.Checked = Boolean.Parse( XMovement.Element( "Attached" ).Value );
            // The stored value is multiplied by 57.295776 (180/π) to turn radians into degrees.
            // For example, 1.5708 becomes about 90.
            NUD_Heading.Value = (decimal)( 57.295776f * float.Parse( XMovement.Element( "Heading" ).Value ) );
            NUD_SpreadAngle.Value = (decimal)( 57.295776f * float.Parse( XMovement.Element( "Spread" ).Value ) );
            NUD_SpeedIMax.Value = 0;
            NUD_SpeedIMin.Value = NUD_SpeedIMin.Minimum;
            NUD_SpeedIMax.Value = (decimal)float.Parse( XMovement.Element( "MaximumInitialSpeed" ).Value );
            NUD_SpeedIMin.Value = (decimal)float.Parse( XMovement.Element( "MinimumInitialSpeed" ).Value );

            RB_Acceleration.Checked = Boolean.Parse( XMovement.Element( "UsingAcceleration" ).Value );
            NUD_AccelerationHeading.Value = (decimal)( 57.295776f * float.Parse( XMovement.Element( "AccelerationHeading" ).Value ) );
            // Both branches read the same MaximumSpeedModifier and MinimumSpeedModifier elements.
            // The UsingAcceleration flag decides whether those values fill the acceleration pair
            // or the final-speed pair, and the other pair keeps its current values.
            if( RB_Acceleration.Checked )
            {
                NUD_AccelerationMax.Value = 0;
                NUD_AccelerationMin.Value = NUD_AccelerationMin.Minimum;
                NUD_AccelerationMax.Value = (decimal)float.Parse( XMovement.Element( "MaximumSpeedModifier" ).Value );
                NUD_AccelerationMin.Value = (decimal)float.Parse( XMovement.Element( "MinimumSpeedModifier" ).Value );
            }
            else
            {
                // Unchecking RB_Acceleration does not check its sibling, so the final-speed mode
                // has to be selected explicitly here.
                RB_FinalSpeed.Checked = true;
                NUD_SpeedFMax.Value = 0;
                NUD_SpeedFMin.Value = NUD_SpeedFMin.Minimum;
                NUD_SpeedFMax.Value = (decimal)float.Parse( XMovement.Element( "MaximumSpeedModifier" ).Value );
                NUD_SpeedFMin.Value = (decimal)float.Parse( XMovement.Element( "MinimumSpeedModifier" ).Value );
            }
            
            XElement XRotation = XRoot.Element( "Rotation" );
            NUD_RotationSpeedMax.Value = 0;
            NUD_RotationSpeedMin.Value = NUD_RotationSpeedMin.Minimum;
            NUD_OffsetX.Value = 0;
            NUD_OffsetY.Value = 0;
            // Rotation speeds are converted from radians to degrees in the same way as the
            // heading. For example, 3.14159 per unit becomes about 180.
            NUD_RotationSpeedMax.Value = (decimal)( 57.295776f * float.Parse( XRotation.Element( "MaximumSpeed" ).Value ) );
            NUD_RotationSpeedMin.Value = (decimal)( 57.295776f * float.Parse( XRotation.Element( "MinimumSpeed" ).Value ) );
            // The offsets use Int32.Parse, so the text must be a whole number. Text such as "3.5"
            // throws a FormatException.
            NUD_OffsetX.Value = Int32.Parse( XRotation.Element( "OffsetX" ).Value );
            NUD_OffsetY.Value = Int32.Parse( XRotation.Element( "OffsetY" ).Value );

            XElement XScale = XRoot.Element( "Scale" );
            NUD_ScaleXIMax.Value = 0;
            NUD_ScaleXIMin.Value = 0;
            NUD_ScaleXFMax.Value = 0;
            NUD_ScaleXFMin.Value = 0;
            NUD_ScaleYIMax.Value = 0;
            NUD_ScaleYIMin.Value = 0;
            NUD_ScaleYFMax.Value = 0;
            NUD_ScaleYFMin.Value = 0;
            // All eight scale controls were zeroed above before any of them is set, and each
            // maximum is written before its minimum, following the pair order described earlier.
            NUD_ScaleXIMax.Value = (decimal)float.Parse( XScale.Element( "MaximumInitialX" ).Value );
            NUD_ScaleXIMin.Value = (decimal)float.Parse( XScale.Element( "MinimumInitialX" ).Value );
            NUD_ScaleXFMax.Value = (decimal)float.Parse( XScale.Element( "MaximumFinalX" ).Value );
            NUD_ScaleXFMin.Value = (decimal)float.Parse( XScale.Element( "MinimumFinalX" ).Value );            
            NUD_ScaleYIMax.Value = (decimal)float.Parse( XScale.Element( "MaximumInitialY" ).Value );
            NUD_ScaleYIMin.Value = (decimal)float.Parse( XScale.Element( "MinimumInitialY" ).Value );
            NUD_ScaleYFMax.Value = (decimal)float.Parse( XScale.Element( "MaximumFinalY" ).Value );
            NUD_ScaleYFMin.Value = (decimal)float.Parse( XScale.Element( "MinimumFinalY" ).Value );

            XElement XColor = XRoot.Element( "Color" );
            CB_RandomizeColors.Checked = Boolean.Parse( XColor.Element( "Randomize" ).Value );
            NUD_AlphaIMin.Value = 0;
            NUD_RedIMin.Value = 0;
            NUD_GreenIMin.Value = 0;
            NUD_BlueIMin.Value = 0;
            NUD_AlphaIMax.Value = 0;
            NUD_RedIMax.Value = 0;
            NUD_GreenIMax.Value = 0;
            NUD_BlueIMax.Value = 0;
            NUD_AlphaFMin.Value = 0;
            NUD_RedFMin.Value = 0;
            NUD_GreenFMin.Value = 0;
            NUD_BlueFMin.Value = 0;
            NUD_AlphaFMax.Value = 0;
            NUD_RedFMax.Value = 0;
            NUD_GreenFMax.Value = 0;
            NUD_BlueFMax.Value = 0;
            // Channels stored as 0–1 fractions are scaled by 255. For example, 0.5 becomes 127.5
            // and 1.0 becomes 255.
            NUD_AlphaIMax.Value = (decimal)( 255 * float.Parse( XColor.Element( "MaximumInitialAlpha" ).Value ) );
            NUD_RedIMax.Value = (decimal)( 255 * float.Parse( XColor.Element( "MaximumInitialRed" ).Value ) );
            NUD_GreenIMax.Value = (decimal)( 255 * float.Parse( XColor.Element( "MaximumInitialGreen" ).Value ) );
            NUD_BlueIMax.Value = (decimal)( 255 * float.Parse( XColor.Element( "MaximumInitialBlue" ).Value ) );
            NUD_AlphaIMin.Value = (decimal)( 255 * float.Parse( XColor.Element( "MinimumInitialAlpha" ).Value ) );
            NUD_RedIMin.Value = (decimal)( 255 * float.Parse( XColor.Element( "MinimumInitialRed" ).Value ) );
            NUD_GreenIMin.Value = (decimal)( 255 * float.Parse( XColor.Element( "MinimumInitialGreen" ).Value ) );
            NUD_BlueIMin.Value = (decimal)( 255 * float.Parse( XColor.Element( "MinimumInitialBlue" ).Value ) );
            NUD_AlphaFMax.Value = (decimal)( 255 * float.Parse( XColor.Element( "MaximumFinalAlpha" ).Value ) );
            NUD_RedFMax.Value = (decimal)( 255 * float.Parse( XColor.Element( "MaximumFinalRed" ).Value ) );
            NUD_GreenFMax.Value = (decimal)( 255 * float.Parse( XColor.Element( "MaximumFinalGreen" ).Value ) );
            NUD_BlueFMax.Value = (decimal)( 255 * float.Parse( XColor.Element( "MaximumFinalBlue" ).Value ) );
            NUD_AlphaFMin.Value = (decimal)( 255 * float.Parse( XColor.Element( "MinimumFinalAlpha" ).Value ) );
            NUD_RedFMin.Value = (decimal)( 255 * float.Parse( XColor.Element( "MinimumFinalRed" ).Value ) );
            NUD_GreenFMin.Value = (decimal)( 255 * float.Parse( XColor.Element( "MinimumFinalGreen" ).Value ) );
            NUD_BlueFMin.Value = (decimal)( 255 * float.Parse( XColor.Element( "MinimumFinalBlue" ).Value ) );

            XElement XBlend = XRoot.Element( "Blending" );
            // The file stores blend modes numbered from 1, while the combo boxes index from 0. For
            // example, Source 2 selects index 1, and 0 becomes −1, which clears the selection.
            Combo_Source.SelectedIndex = Int32.Parse( XBlend.Element( "Source" ).Value ) - 1;
            Combo_Destination.SelectedIndex = Int32.Parse( XBlend.Element( "Destination" ).Value ) - 1;

            // The reset and start come last so that the preview restarts only after every setting
            // above has been applied.
            HomelessBill.Reset();
            HomelessBill.Start();

            // The object is placed at the center of the right-hand split panel, using integer
            // division. For example, an 801×600 panel gives (400, 300, 0).
            Object.Position = new Vector3( Split.Panel2.Width / 2, Split.Panel2.Height / 2, 0 );
        }
    }
}
