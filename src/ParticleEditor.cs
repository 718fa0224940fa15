using System;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Particle_Editor
{
    public partial class ParticleEditor : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //controls whether particles move or stay in one spot
        private bool bStationary;
        /// <summary>
        /// Accumulated as a float; it loses precision if it only grows over a long session.
        /// </summary>
        private float fTimeElapsed;
        private CBaseObject Object;
        private CParticleEffect HomelessBill;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can read and write
        /// the controls below without Invoke, but its interval is coarse and it stops firing while
        /// that thread is busy.
        /// </summary>
        private System.Windows.Forms.Timer GameTimer;
        /// <summary>
        /// One Random kept for the life of the form; several instances created in quick succession
        /// can get the same time-based seed and return the same sequence.
        /// </summary>
        private System.Random Dartboard;
        private OptionsWindow RandomizationOptions;
        //holds the user's choices for what to randomize
        private bool[] m_bRandomizationOptions;

        /// <summary>
        /// The two panels of this container can be resized against each other, so code that
        /// positions the preview should read the panel size when it runs, not once at startup.
        /// </summary>
        private System.Windows.Forms.SplitContainer Split;
        private System.Windows.Forms.NumericUpDown NUD_SpreadAngle;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown NUD_Heading;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown NUD_NumParticles;
        private System.Windows.Forms.MenuStrip Menu;
        private System.Windows.Forms.ToolStripMenuItem Menu_File;
        private System.Windows.Forms.ToolStripMenuItem Menu_Open;
        private System.Windows.Forms.NumericUpDown NUD_LifeMax;
        private System.Windows.Forms.NumericUpDown NUD_LifeMin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ToolStripMenuItem Menu_Exit;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox GB_Lifespan;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown NUD_Duration;
        private System.Windows.Forms.GroupBox GB_Effect;
        /// <summary>
        /// NumericUpDown values are decimal, so each of these needs an explicit cast before it is
        /// used as a float.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NUD_SpeedFMax;
        private System.Windows.Forms.NumericUpDown NUD_SpeedFMin;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox GB_Movement;
        private System.Windows.Forms.GroupBox GB_Position;
        private System.Windows.Forms.NumericUpDown NUD_PositionRangeY;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown NUD_PositionRangeX;
        private System.Windows.Forms.GroupBox GB_EditorOptions;
        /// <summary>
        /// Radio buttons that share a parent container are mutually exclusive, so only one of these
        /// preview modes is checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton RB_Stationary;
        private System.Windows.Forms.RadioButton RB_Moving;
        private System.Windows.Forms.NumericUpDown NUD_SpeedIMax;
        private System.Windows.Forms.NumericUpDown NUD_SpeedIMin;
        private System.Windows.Forms.GroupBox GB_Rotation;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown NUD_RotationSpeedMin;
        private System.Windows.Forms.CheckBox CB_Attached;
        private System.Windows.Forms.Button BTN_Randomize;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown NUD_OffsetX;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown NUD_RotationSpeedMax; 
        /// <summary>
        /// Holds a data source for bound controls; anything bound through it updates when its data
        /// source changes.
        /// </summary>
        private System.Windows.Forms.BindingSource blendCapsBindingSource;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown NUD_ObjectSpeed;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Final speed and acceleration are exclusive choices only while both buttons share the
        /// same parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton RB_FinalSpeed;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton RB_Acceleration;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown NUD_AccelerationMin;
        private System.Windows.Forms.NumericUpDown NUD_AccelerationMax;
        private System.Windows.Forms.NumericUpDown NUD_AccelerationHeading;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ToolStripMenuItem Menu_Open_XML;
        private System.Windows.Forms.ToolStripMenuItem Menu_Open_Binary;
        private System.Windows.Forms.ToolStripMenuItem Menu_Export;
        private System.Windows.Forms.ToolStripMenuItem Menu_Tools;
        private System.Windows.Forms.TabControl Tabs;
        private System.Windows.Forms.TabPage Tab_Behavior;
        private System.Windows.Forms.TabPage Tab_Appearance;
        private System.Windows.Forms.RadioButton RB_AttachedToCursor;
        private System.Windows.Forms.GroupBox GB_Blending;
        private System.Windows.Forms.ComboBox Combo_Destination;
        private System.Windows.Forms.ComboBox Combo_Source;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.GroupBox GB_Color;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown NUD_BlueIMax;
        private System.Windows.Forms.NumericUpDown NUD_BlueIMin;
        private System.Windows.Forms.NumericUpDown NUD_GreenIMax;
        private System.Windows.Forms.NumericUpDown NUD_GreenIMin;
        private System.Windows.Forms.NumericUpDown NUD_RedIMax;
        private System.Windows.Forms.NumericUpDown NUD_RedIMin;
        /// <summary>
        /// Each color channel has a min and a max box; nothing in the control itself stops min from
        /// being set above max, so code reading them must not assume the order.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NUD_AlphaIMax;
        private System.Windows.Forms.NumericUpDown NUD_AlphaIMin;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// The color buttons sit beside the numeric boxes for the same channels, so a value chosen
        /// through a button and the boxes have to be kept in step when either changes.
        /// </summary>
        private System.Windows.Forms.Button BTN_ColorFMin;
        private System.Windows.Forms.Button BTN_ColorFMax;
        private System.Windows.Forms.NumericUpDown NUD_BlueFMax;
        private System.Windows.Forms.NumericUpDown NUD_GreenFMax;
        private System.Windows.Forms.NumericUpDown NUD_RedFMax;
        private System.Windows.Forms.NumericUpDown NUD_AlphaFMax;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.NumericUpDown NUD_BlueFMin;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.NumericUpDown NUD_GreenFMin;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.NumericUpDown NUD_RedFMin;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.NumericUpDown NUD_AlphaFMin;
        private System.Windows.Forms.CheckBox CB_RandomizeColors;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox GB_ColorI;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox GB_ColorF;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button BTN_ColorIMin;
        private System.Windows.Forms.Button BTN_ColorIMax;
        private System.Windows.Forms.ToolStripMenuItem Menu_RandomizationOptions;
        private System.Windows.Forms.ToolStripMenuItem Menu_Export_XML;
        private System.Windows.Forms.ToolStripMenuItem Menu_Export_Binary;
        private System.Windows.Forms.GroupBox GB_Scale;
        private System.Windows.Forms.GroupBox GB_ScaleF;
        private System.Windows.Forms.NumericUpDown NUD_ScaleXFMax;
        private System.Windows.Forms.NumericUpDown NUD_ScaleYFMax;
        private System.Windows.Forms.NumericUpDown NUD_ScaleYFMin;
        private System.Windows.Forms.NumericUpDown NUD_ScaleXFMin;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.GroupBox GB_ScaleI;
        private System.Windows.Forms.NumericUpDown NUD_ScaleXIMax;
        private System.Windows.Forms.NumericUpDown NUD_ScaleYIMax;
        private System.Windows.Forms.NumericUpDown NUD_ScaleYIMin;
        private System.Windows.Forms.NumericUpDown NUD_ScaleXIMin;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.ToolStripMenuItem Menu_LoadTexture;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.NumericUpDown NUD_OffsetY;
        private System.Windows.Forms.Label label76;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer only creates the components container when the form holds non-visual
            // components, so it can be null here and must be checked before disposing.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component registered in it, so those
                // components are released here and not one by one.
                components.Dispose();
            }
            // Called whether disposing is true or false, and after the container, so the base form
            // can release its own handle and child controls.
            base.Dispose(disposing);
        }
    }
}
