/*
 * Saves the particle emitter's settings to disk and loads them back, in a binary layout and in an
 * XML tree. The two menu handlers only pick a path and pass it to SaveAsXML or LoadFromXML. The
 * binary pair shares one layout: LoadFromBinary reads the fields in exactly the order and types
 * SaveAsBinary writes them. The loader does not set the emitter directly. It stops it, pushes each
 * value into the form's controls, finds the sprite file on disk, then resets and restarts the
 * emitter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Xml.Linq;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;


namespace Particle_Editor
{
  public partial class ParticleEditor : Form
  {
    /// <summary>
    /// Occurs when the Export as XML is clicked.
    /// </summary>
    /// <param name="sender">Menu Item</param>
    /// <param name="e">Event Argument</param>
    private void Menu_Export_XML_Click(object sender, EventArgs e)
    {
      // The relative "." folder resolves against the process's current directory. RestoreDirectory
      // puts that directory back after the dialog closes, so relative paths used elsewhere, such
      // as the sprite search in LoadFromBinary, keep their meaning.
      SaveFileDialog dlgExportXML = new SaveFileDialog();
      dlgExportXML.Filter = "Homeless Bill XML|*.hbx";
      dlgExportXML.InitialDirectory = "." + Path.DirectorySeparatorChar + "Exported Effects";
      dlgExportXML.RestoreDirectory = true;

      // Show the Save Dialog
      if (dlgExportXML.ShowDialog() == DialogResult.OK)
      {
        // Nothing is written when the dialog is cancelled.
        SaveAsXML(dlgExportXML.FileName);
      }
    }

    /// <summary>
    /// Occurs when the Open as XML is clicked.
    /// </summary>
    /// <param name="sender">Menu Item</param>
    /// <param name="e">Event Argument</param>
    private void Menu_Open_XML_Click(object sender, EventArgs e)
    {
      // Configured like the export dialog, so a user browsing for a file starts in the folder
      // exports are saved to.
      OpenFileDialog dlgOpenXML = new OpenFileDialog();
      dlgOpenXML.Filter = "Homeless Bill Binary|*.hbx";
      dlgOpenXML.InitialDirectory = "." + Path.DirectorySeparatorChar + "Exported Effects";
      dlgOpenXML.RestoreDirectory = true;

      // Show the Open Dialog
      if (dlgOpenXML.ShowDialog() == DialogResult.OK)
      {
        LoadFromXML(dlgOpenXML.FileName);
      }
    }

    /// <summary>
    /// Saves the current settings as a binary file.
    /// </summary>
    /// <param name="_strFileName">File to be created.</param>
    private void SaveAsBinary(string _strFileName)
    {
      // Every field is first written to memory, and the file is created with a single
      // WriteAllBytes call. If a property read throws partway through, no file is created or
      // overwritten.
      MemoryStream fs = new MemoryStream();
      BinaryWriter bw = new BinaryWriter(fs);

      // Wrtie effect to the file
      bw.Write(HomelessBill.NumParticles);
      bw.Write(HomelessBill.Duration);
      bw.Write(HomelessBill.LifespanMax);
      bw.Write(HomelessBill.LifespanMin);
      bw.Write(HomelessBill.RangeX);
      bw.Write(HomelessBill.RangeY);
      bw.Write(HomelessBill.IsAttached);
      // Heading, Spread, AccelerationHeading and both rotation speeds are written as held by the
      // emitter. The loader treats them as radians, turning each one into degrees for its control.
      bw.Write(HomelessBill.Heading);
      bw.Write(HomelessBill.Spread);
      bw.Write(HomelessBill.SpeedIMax);
      bw.Write(HomelessBill.SpeedIMin);
      bw.Write(HomelessBill.IsUsingAcceleration);
      bw.Write(HomelessBill.AccelerationHeading);
      // Both speed modifiers are always written. The loader sends them to either the acceleration
      // or the final-speed controls, depending on the acceleration flag.
      bw.Write(HomelessBill.SpeedModifierMax);
      bw.Write(HomelessBill.SpeedModifierMin);
      bw.Write(HomelessBill.RotationSpeedMax);
      bw.Write(HomelessBill.RotationSpeedMin);
      bw.Write(HomelessBill.RotationOffsetX);
      bw.Write(HomelessBill.RotationOffsetY);
      bw.Write(HomelessBill.ScaleXIMax);
      bw.Write(HomelessBill.ScaleXIMin);
      bw.Write(HomelessBill.ScaleXFMax);
      bw.Write(HomelessBill.ScaleXFMin);
      bw.Write(HomelessBill.ScaleYIMax);
      bw.Write(HomelessBill.ScaleYIMin);
      bw.Write(HomelessBill.ScaleYFMax);
      bw.Write(HomelessBill.ScaleYFMin);
      bw.Write(HomelessBill.RandomizeColors);
      // The loader multiplies each channel by 255, so channels are stored as fractions: 0.5 comes
      // back as 127.5. All sixteen are written even when colors are randomized.
      bw.Write(HomelessBill.ColorInitialMax.Alpha);
      bw.Write(HomelessBill.ColorInitialMax.Red);
      bw.Write(HomelessBill.ColorInitialMax.Green);
      bw.Write(HomelessBill.ColorInitialMax.Blue);
      bw.Write(HomelessBill.ColorInitialMin.Alpha);
      bw.Write(HomelessBill.ColorInitialMin.Red);
      bw.Write(HomelessBill.ColorInitialMin.Green);
      bw.Write(HomelessBill.ColorInitialMin.Blue);
      bw.Write(HomelessBill.ColorFinalMax.Alpha);
      bw.Write(HomelessBill.ColorFinalMax.Red);
      bw.Write(HomelessBill.ColorFinalMax.Green);
      bw.Write(HomelessBill.ColorFinalMax.Blue);
      bw.Write(HomelessBill.ColorFinalMin.Alpha);
      bw.Write(HomelessBill.ColorFinalMin.Red);
      bw.Write(HomelessBill.ColorFinalMin.Green);
      bw.Write(HomelessBill.ColorFinalMin.Blue);
      // The loader subtracts 1 from each blend value to get a combo box index.
      bw.Write(HomelessBill.SourceBlend);
      bw.Write(HomelessBill.DestinationBlend);
      // Only the file name after the last backslash or directory separator is stored, e.g.
      // "C:\fx\spark.png" becomes "spark.png". A name with neither is kept whole. The loader
      // searches the sprite folders for it.
      string[] strSubStrings = HomelessBill.TextureFile.Split(new char[] { '\\', Path.DirectorySeparatorChar });
      // BinaryWriter.Write(string) writes a length prefix before the characters, which
      // BinaryReader.ReadString in the loader uses to know how much to read.
      bw.Write(strSubStrings[strSubStrings.Length - 1]);
      File.WriteAllBytes(_strFileName, fs.ToArray());

      // ToArray has already copied the bytes, so closing the writer and stream afterwards loses
      // nothing.
      bw.Close();
      fs.Close();
    }

    /// <summary>
    /// Loads the effect from the given file.
    /// </summary>
    /// <param name="_strFileName">File name and Path to load.</param>
    private void LoadFromBinary(string _strFileName)
    {
      // The whole file is read into memory at once. A file that is shorter than this layout makes
      // a Read call throw EndOfStreamException, which is not caught here. Controls assigned before
      // that point keep their new values.
      MemoryStream fs = new MemoryStream(File.ReadAllBytes(_strFileName));
      BinaryReader br = new BinaryReader(fs);

      // Read effect from the file
      HomelessBill.Stop();
      // Each value goes into a NumericUpDown control. Assigning a value outside the control's
      // Minimum and Maximum throws ArgumentOutOfRangeException, so stored values must fit the
      // ranges set on the form.
      NUD_NumParticles.Value = br.ReadInt32();
      NUD_Duration.Value = (decimal)br.ReadSingle();
      // Both limits are cleared (a pair that can be negative starts its minimum at the control's
      // Minimum), then the maximum is set before the minimum, so that at no step does the minimum
      // exceed the maximum.
      NUD_LifeMin.Value = 0;
      NUD_LifeMax.Value = 0;
      NUD_LifeMax.Value = (decimal)br.ReadSingle();
      NUD_LifeMin.Value = (decimal)br.ReadSingle();
      NUD_PositionRangeX.Value = (decimal)br.ReadSingle();
      NUD_PositionRangeY.Value = (decimal)br.ReadSingle();
      CB_Attached.Checked = br.ReadBoolean();
      // Radians to degrees: a stored heading of PI/2 (about 1.5708) becomes 90.
      NUD_Heading.Value = (decimal)(180f * br.ReadSingle() / (float)Math.PI);
      NUD_SpreadAngle.Value = (decimal)(180f * br.ReadSingle() / (float)Math.PI);
      // Initial speed may be negative, so its minimum is dropped to the control's own Minimum
      // rather than 0 before the max-then-min assignment.
      NUD_SpeedIMin.Value = NUD_SpeedIMin.Minimum;
      NUD_SpeedIMax.Value = 0;
      NUD_SpeedIMax.Value = (decimal)br.ReadSingle();
      NUD_SpeedIMin.Value = (decimal)br.ReadSingle();
      RB_Acceleration.Checked = br.ReadBoolean();
      NUD_AccelerationHeading.Value = (decimal)(180f * br.ReadSingle() / (float)Math.PI);
      // This test uses the emitter's flag rather than the boolean just read, so it relies on the
      // radio button above having updated the emitter. Either branch reads two floats, which keeps
      // the stream aligned for the rotation fields.
      if (HomelessBill.IsUsingAcceleration)
      {
        RB_Acceleration.Checked = true;
        NUD_AccelerationMin.Value = NUD_AccelerationMin.Minimum;
        NUD_AccelerationMax.Value = 0;
        NUD_AccelerationMax.Value = (decimal)br.ReadSingle();
        NUD_AccelerationMin.Value = (decimal)br.ReadSingle();
      }
      else
      {
        RB_FinalSpeed.Checked = true;
        NUD_SpeedFMin.Value = NUD_SpeedFMin.Minimum;
        NUD_SpeedFMax.Value = 0;
        NUD_SpeedFMax.Value = (decimal)br.ReadSingle();
        NUD_SpeedFMin.Value = (decimal)br.ReadSingle();
      }
      // Rotation speeds are also stored in radians and converted the same way: a stored PI becomes
      // 180.
      NUD_RotationSpeedMin.Value = NUD_RotationSpeedMin.Minimum;
      NUD_RotationSpeedMax.Value = 0;
      NUD_RotationSpeedMax.Value = (decimal)(180f * br.ReadSingle() / (float)Math.PI);
      NUD_RotationSpeedMin.Value = (decimal)(180f * br.ReadSingle() / (float)Math.PI);
      // The offsets are read as 32-bit integers, not floats, matching the width written for them
      // by SaveAsBinary.
      NUD_OffsetX.Value = br.ReadInt32();
      NUD_OffsetY.Value = br.ReadInt32();
      // All eight scale controls are zeroed first so that each maximum can be raised before its
      // minimum.
      NUD_ScaleXIMin.Value = 0;
      NUD_ScaleXIMax.Value = 0;
      NUD_ScaleXFMin.Value = 0;
      NUD_ScaleXFMax.Value = 0;
      NUD_ScaleYIMin.Value = 0;
      NUD_ScaleYIMax.Value = 0;
      NUD_ScaleYFMin.Value = 0;
      NUD_ScaleYFMax.Value = 0;
      NUD_ScaleXIMax.Value = (decimal)br.ReadSingle();
      NUD_ScaleXIMin.Value = (decimal)br.ReadSingle();
      NUD_ScaleXFMax.Value = (decimal)br.ReadSingle();
      NUD_ScaleXFMin.Value = (decimal)br.ReadSingle();
      NUD_ScaleYIMax.Value = (decimal)br.ReadSingle();
      NUD_ScaleYIMin.Value = (decimal)br.ReadSingle();
      NUD_ScaleYFMax.Value = (decimal)br.ReadSingle();
      NUD_ScaleYFMin.Value = (decimal)br.ReadSingle();
      CB_RandomizeColors.Checked = br.ReadBoolean();
      // Convert the floats to 0-255 format for Color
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

      // Like the acceleration test, this checks the emitter's flag, which depends on the checkbox
      // set above. When colors are randomized, every color control stays at the zero assigned just
      // before. Example conversion: a stored 1.0 gives 255 and 0.2 gives 51.
      if (HomelessBill.RandomizeColors == false)
      {
        NUD_AlphaIMax.Value = (decimal)(255 * br.ReadSingle());
        NUD_RedIMax.Value = (decimal)(255 * br.ReadSingle());
        NUD_GreenIMax.Value = (decimal)(255 * br.ReadSingle());
        NUD_BlueIMax.Value = (decimal)(255 * br.ReadSingle());
        NUD_AlphaIMin.Value = (decimal)(255 * br.ReadSingle());
        NUD_RedIMin.Value = (decimal)(255 * br.ReadSingle());
        NUD_GreenIMin.Value = (decimal)(255 * br.ReadSingle());
        NUD_BlueIMin.Value = (decimal)(255 * br.ReadSingle());

        NUD_AlphaFMax.Value = (decimal)(255 * br.ReadSingle());
        NUD_RedFMax.Value = (decimal)(255 * br.ReadSingle());
        NUD_GreenFMax.Value = (decimal)(255 * br.ReadSingle());
        NUD_BlueFMax.Value = (decimal)(255 * br.ReadSingle());
        NUD_AlphaFMin.Value = (decimal)(255 * br.ReadSingle());
        NUD_RedFMin.Value = (decimal)(255 * br.ReadSingle());
        NUD_GreenFMin.Value = (decimal)(255 * br.ReadSingle());
        NUD_BlueFMin.Value = (decimal)(255 * br.ReadSingle());
      }
      else
      {
        // The colors are always stored, skip them
        for (int i = 0; i < 16; i++)
          br.ReadSingle();
      }
      // A stored 1 selects the first entry. A stored 0 gives -1, which leaves the combo box with
      // no selection.
      Combo_Source.SelectedIndex = br.ReadInt32() - 1;
      Combo_Destination.SelectedIndex = br.ReadInt32() - 1;
      // Get the Texture File
      string strTextureFile = br.ReadString();
      // The texture name is looked up in sprite folders in a fixed order: 16, 32, 64, Other, then
      // the Particle Sprites folder itself. The first folder where the file opens as a Bitmap
      // wins.
      string strFilePath;
      Bitmap bmpTest = null;
      // Set the filepath
      strFilePath = "." + Path.DirectorySeparatorChar + "Particle Sprites" + Path.DirectorySeparatorChar + "16" + Path.DirectorySeparatorChar;
      // Test 16x16
      try
      {
        // The Bitmap constructor throws when the file is missing or is not a readable image. The
        // catch turns that into null so the next folder is tried.
        bmpTest = new Bitmap(strFilePath + strTextureFile);
      }
      catch
      {
        bmpTest = null;
      }
      // Test 32x32
      if (bmpTest == null)
      {
        // Set the filepath
        strFilePath = "." + Path.DirectorySeparatorChar + "Particle Sprites" + Path.DirectorySeparatorChar + "32" + Path.DirectorySeparatorChar;
        try
        {
          bmpTest = new Bitmap(strFilePath + strTextureFile);
        }
        catch
        {
          bmpTest = null;
        }
      }
      // Test 64x64
      if (bmpTest == null)
      {
        // Set the filepath
        strFilePath = "." + Path.DirectorySeparatorChar + "Particle Sprites" + Path.DirectorySeparatorChar + "64" + Path.DirectorySeparatorChar;
        try
        {
          bmpTest = new Bitmap(strFilePath + strTextureFile);
        }
        catch
        {
          bmpTest = null;
        }
      }
      // Test other
      if (bmpTest == null)
      {
        // Set the filepath
        strFilePath = "." + Path.DirectorySeparatorChar + "Particle Sprites" + Path.DirectorySeparatorChar + "Other" + Path.DirectorySeparatorChar;
        try
        {
          bmpTest = new Bitmap(strFilePath + strTextureFile);
        }
        catch
        {
          bmpTest = null;
        }
      }
      // Test first directory
      if (bmpTest == null)
      {
        // Set the filepath
        strFilePath = "." + Path.DirectorySeparatorChar + "Particle Sprites" + Path.DirectorySeparatorChar;
        try
        {
          bmpTest = new Bitmap(strFilePath + strTextureFile);
        }
        catch
        {
          bmpTest = null;
        }
      }
      // The bitmap is only a probe that the file exists and loads. It is disposed so it does not
      // keep the image file open.
      if (bmpTest != null)
        bmpTest.Dispose();
      // When no folder held the file, this passes the Particle Sprites folder path plus the name,
      // the last candidate tried.
      HomelessBill.SetTexture(strFilePath + strTextureFile);
      HomelessBill.Reset();
      HomelessBill.Start();
      // Centers the emitter object in the right-hand panel. Integer division applies first, so a
      // width of 801 gives x = 400.
      Object.Position = new Vector3(Split.Panel2.Width / 2, Split.Panel2.Height / 2, 0);

      br.Close();
      fs.Close();
    }

    /// <summary>
    /// Saves the effect as an XML file.
    /// </summary>
    /// <param name="_strFileName">XML file to be created.</param>
    private void SaveAsXML(string _strFileName)
    {
      // Create base Effect Element
      XElement root = new XElement("Effect");
      // Create Base Emitter Element
      XElement xEmitter = new XElement("Emitter");
      // As in the binary format, only the text after the last backslash or directory separator is
      // kept.
      string[] strSubStrings = HomelessBill.TextureFile.Split(new char[] { '\\', Path.DirectorySeparatorChar });
      xEmitter.Add(new XElement("TextureFile", strSubStrings[strSubStrings.Length - 1]));
      // XElement converts values through XmlConvert. Floats are written with culture-invariant
      // formatting, and booleans as "true" or "false".
      xEmitter.Add(new XElement("NumParticles", HomelessBill.NumParticles));
      xEmitter.Add(new XElement("Duration", HomelessBill.Duration));
      root.Add(xEmitter);

      // Create Base Lifespan Element
      XElement xLifespan = new XElement("Lifespan");
      // Values are grouped under child elements of Effect, such as Lifespan, Range and Movement,
      // instead of the flat sequence of the binary format. A reader must look them up by element
      // name, not by position.
      xLifespan.Add(new XElement("MaximumLifespan", HomelessBill.LifespanMax));
      xLifespan.Add(new XElement("MinimumLifespan", HomelessBill.LifespanMin));
      root.Add(xLifespan);

      // Create Base Range Element
      XElement xRange = new XElement("Range");
      xRange.Add(new XElement("X", HomelessBill.RangeX));
      xRange.Add(new XElement("Y", HomelessBill.RangeY));
      root.Add(xRange);

      // Create Base Movement Element
      XElement xMovement = new XElement("Movement");
      xMovement.Add(new XElement("Attached", HomelessBill.IsAttached));
      // Heading, spread and acceleration heading are written as held by the emitter, with no
      // degree conversion, the same values the binary format stores.
      xMovement.Add(new XElement("Heading", HomelessBill.Heading));
      xMovement.Add(new XElement("Spread", HomelessBill.Spread));
      xMovement.Add(new XElement("MaximumInitialSpeed", HomelessBill.SpeedIMax));
      xMovement.Add(new XElement("MinimumInitialSpeed", HomelessBill.SpeedIMin));
      xMovement.Add(new XElement("UsingAcceleration", HomelessBill.IsUsingAcceleration));
      xMovement.Add(new XElement("AccelerationHeading", HomelessBill.AccelerationHeading));
      xMovement.Add(new XElement("MaximumSpeedModifier", HomelessBill.SpeedModifierMax));
      xMovement.Add(new XElement("MinimumSpeedModifier", HomelessBill.SpeedModifierMin));
      root.Add(xMovement);

      // Create Base Rotation Element
      XElement xRotation = new XElement("Rotation");
      // Rotation speeds are likewise stored unconverted. The offsets follow them inside the same
      // element.
      xRotation.Add(new XElement("MaximumSpeed", HomelessBill.RotationSpeedMax));
      xRotation.Add(new XElement("MinimumSpeed", HomelessBill.RotationSpeedMin));
      xRotation.Add(new XElement("OffsetX", HomelessBill.RotationOffsetX));
      xRotation.Add(new XElement("OffsetY", HomelessBill.RotationOffsetY));
      root.Add(xRotation);

      // Create Base Scale Element.
      XElement xScale = new XElement("Scale");
      xScale.Add(new XElement("MaximumInitialX", HomelessBill.ScaleXIMax));
      xScale.Add(new XElement("MinimumInitialX", HomelessBill.ScaleXIMin));
      xScale.Add(new XElement("MaximumFinalX", HomelessBill.ScaleXFMax));
      xScale.Add(new XElement("MinimumFinalX", HomelessBill.ScaleXFMin));
      xScale.Add(new XElement("MaximumInitialY", HomelessBill.ScaleYIMax));
      xScale.Add(new XElement("MinimumInitialY", HomelessBill.ScaleYIMin));
      xScale.Add(new XElement("MaximumFinalY", HomelessBill.ScaleYFMax));
      xScale.Add(new XElement("MinimumFinalY", HomelessBill.ScaleYFMin));
      root.Add(xScale);

      // Create Base Color Element.
      XElement xColor = new XElement("Color");
      xColor.Add(new XElement("Randomize", HomelessBill.RandomizeColors));
      // All sixteen color channels are written whatever Randomize holds, as in the binary format.
      xColor.Add(new XElement("MaximumInitialAlpha", HomelessBill.ColorInitialMax.Alpha));
      xColor.Add(new XElement("MaximumInitialRed", HomelessBill.ColorInitialMax.Red));
      xColor.Add(new XElement("MaximumInitialGreen", HomelessBill.ColorInitialMax.Green));
      xColor.Add(new XElement("MaximumInitialBlue", HomelessBill.ColorInitialMax.Blue));
      xColor.Add(new XElement("MinimumInitialAlpha", HomelessBill.ColorInitialMin.Alpha));
      xColor.Add(new XElement("MinimumInitialRed", HomelessBill.ColorInitialMin.Red));
      xColor.Add(new XElement("MinimumInitialGreen", HomelessBill.ColorInitialMin.Green));
      xColor.Add(new XElement("MinimumInitialBlue", HomelessBill.ColorInitialMin.Blue));
      xColor.Add(new XElement("MaximumFinalAlpha", HomelessBill.ColorFinalMax.Alpha));
      xColor.Add(new XElement("MaximumFinalRed", HomelessBill.ColorFinalMax.Red));
      xColor.Add(new XElement("MaximumFinalGreen", HomelessBill.ColorFinalMax.Green));
      xColor.Add(new XElement("MaximumFinalBlue", HomelessBill.ColorFinalMax.Blue));
      xColor.Add(new XElement("MinimumFinalAlpha", HomelessBill.ColorFinalMin.Alpha));
      xColor.Add(new XElement("MinimumFinalRed", HomelessBill.ColorFinalMin.Red));
      xColor.Add(new XElement("MinimumFinalGreen", HomelessBill.ColorFinalMin.Green));
      xColor.Add(new XElement("MinimumFinalBlue", HomelessBill.ColorFinalMin.Blue));
      root.Add(xColor);
      // Create Base Blending Element.
      XElement xBlending = new XElement("Blending");
      // The blend values are written as held. The binary loader shows that the stored number is
      // one more than the combo box index.
      xBlending.Add(new XElement("Source", HomelessBill.SourceBlend));
      xBlending.Add(new XElement("Destination", HomelessBill.DestinationBlend));
      root.Add(xBlending);

      // Save creates the file or overwrites an existing one at this path.
      root.Save(_strFileName);
    }
  }
}
