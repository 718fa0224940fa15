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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Menu = new System.Windows.Forms.MenuStrip();
            this.Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Open_XML = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Open_Binary = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Export_XML = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Export_Binary = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_LoadTexture = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_RandomizationOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.Split = new System.Windows.Forms.SplitContainer();
            this.Tabs = new System.Windows.Forms.TabControl();
            this.Tab_Behavior = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.NUD_NumParticles = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.NUD_Duration = new System.Windows.Forms.NumericUpDown();
            this.GB_Effect = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_LifeMin = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.NUD_LifeMax = new System.Windows.Forms.NumericUpDown();
            this.GB_Lifespan = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_PositionRangeX = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.NUD_PositionRangeY = new System.Windows.Forms.NumericUpDown();
            this.GB_Position = new System.Windows.Forms.GroupBox();
            this.CB_Attached = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.NUD_Heading = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.NUD_SpreadAngle = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.NUD_SpeedIMin = new System.Windows.Forms.NumericUpDown();
            this.label75 = new System.Windows.Forms.Label();
            this.NUD_SpeedIMax = new System.Windows.Forms.NumericUpDown();
            this.RB_FinalSpeed = new System.Windows.Forms.RadioButton();
            this.RB_Acceleration = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.NUD_SpeedFMin = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.NUD_SpeedFMax = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_AccelerationMin = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_AccelerationMax = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.NUD_AccelerationHeading = new System.Windows.Forms.NumericUpDown();
            this.GB_Movement = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.NUD_RotationSpeedMin = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.NUD_RotationSpeedMax = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.NUD_OffsetX = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.NUD_OffsetY = new System.Windows.Forms.NumericUpDown();
            this.GB_Rotation = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Combo_Source = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Combo_Destination = new System.Windows.Forms.ComboBox();
            this.GB_Blending = new System.Windows.Forms.GroupBox();
            this.CB_RandomizeColors = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.NUD_AlphaIMin = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.NUD_AlphaIMax = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.NUD_RedIMin = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.NUD_RedIMax = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.NUD_GreenIMin = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.NUD_GreenIMax = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_BlueIMin = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.NUD_BlueIMax = new System.Windows.Forms.NumericUpDown();
            this.BTN_ColorIMin = new System.Windows.Forms.Button();
            this.BTN_ColorIMax = new System.Windows.Forms.Button();
            this.GB_ColorI = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.NUD_AlphaFMin = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.NUD_AlphaFMax = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.NUD_RedFMin = new System.Windows.Forms.NumericUpDown();
            this.label62 = new System.Windows.Forms.Label();
            this.NUD_RedFMax = new System.Windows.Forms.NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.NUD_GreenFMin = new System.Windows.Forms.NumericUpDown();
            this.label64 = new System.Windows.Forms.Label();
            this.NUD_GreenFMax = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_BlueFMin = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_BlueFMax = new System.Windows.Forms.NumericUpDown();
            this.BTN_ColorFMin = new System.Windows.Forms.Button();
            this.BTN_ColorFMax = new System.Windows.Forms.Button();
            this.GB_ColorF = new System.Windows.Forms.GroupBox();
            this.GB_Color = new System.Windows.Forms.GroupBox();
            this.label65 = new System.Windows.Forms.Label();
            this.NUD_ScaleXIMin = new System.Windows.Forms.NumericUpDown();
            this.label67 = new System.Windows.Forms.Label();
            this.NUD_ScaleXIMax = new System.Windows.Forms.NumericUpDown();
            this.label68 = new System.Windows.Forms.Label();
            this.NUD_ScaleYIMin = new System.Windows.Forms.NumericUpDown();
            this.label69 = new System.Windows.Forms.Label();
            this.NUD_ScaleYIMax = new System.Windows.Forms.NumericUpDown();
            this.GB_ScaleI = new System.Windows.Forms.GroupBox();
            this.label70 = new System.Windows.Forms.Label();
            this.NUD_ScaleXFMin = new System.Windows.Forms.NumericUpDown();
            this.label71 = new System.Windows.Forms.Label();
            this.NUD_ScaleXFMax = new System.Windows.Forms.NumericUpDown();
            this.label72 = new System.Windows.Forms.Label();
            this.NUD_ScaleYFMin = new System.Windows.Forms.NumericUpDown();
            this.label73 = new System.Windows.Forms.Label();
            this.NUD_ScaleYFMax = new System.Windows.Forms.NumericUpDown();
            this.GB_ScaleF = new System.Windows.Forms.GroupBox();
            this.GB_Scale = new System.Windows.Forms.GroupBox();
            this.RB_Stationary = new System.Windows.Forms.RadioButton();
            this.RB_Moving = new System.Windows.Forms.RadioButton();
            this.RB_AttachedToCursor = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.NUD_ObjectSpeed = new System.Windows.Forms.NumericUpDown();
            this.BTN_Randomize = new System.Windows.Forms.Button();
            this.GB_EditorOptions = new System.Windows.Forms.GroupBox();
            this.Tab_Appearance = new System.Windows.Forms.TabPage();
            this.Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.Panel1.SuspendLayout();
            this.Split.SuspendLayout();
            this.Tabs.SuspendLayout();
            this.GB_Effect.SuspendLayout();
            this.GB_Lifespan.SuspendLayout();
            this.GB_Position.SuspendLayout();
            this.GB_Movement.SuspendLayout();
            this.GB_Rotation.SuspendLayout();
            this.GB_Blending.SuspendLayout();
            this.GB_ColorI.SuspendLayout();
            this.GB_ColorF.SuspendLayout();
            this.GB_Color.SuspendLayout();
            this.GB_ScaleI.SuspendLayout();
            this.GB_ScaleF.SuspendLayout();
            this.GB_Scale.SuspendLayout();
            this.GB_EditorOptions.SuspendLayout();
            this.Tab_Behavior.SuspendLayout();
            this.Tab_Appearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NumParticles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Duration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LifeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LifeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PositionRangeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PositionRangeY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Heading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpreadAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedIMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedIMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedFMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedFMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AccelerationMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AccelerationMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AccelerationHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RotationSpeedMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RotationSpeedMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OffsetY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AlphaIMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AlphaIMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RedIMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RedIMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GreenIMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GreenIMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BlueIMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BlueIMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AlphaFMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AlphaFMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RedFMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RedFMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GreenFMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GreenFMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BlueFMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BlueFMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleXIMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleXIMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleYIMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleYIMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleXFMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleXFMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleYFMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleYFMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ObjectSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // Menu
            // 
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_File,
            this.Menu_Tools});
            this.Menu.Location = new System.Drawing.Point(0, 0);
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(1100, 24);
            this.Menu.TabIndex = 0;
            this.Menu.Text = "Menu";
            // 
            // Menu_File
            // 
            this.Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Open,
            this.Menu_Export,
            this.Menu_LoadTexture,
            this.Menu_Exit});
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Size = new System.Drawing.Size(37, 20);
            this.Menu_File.Text = "&File";
            // 
            // Menu_Open
            // 
            this.Menu_Open.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Open_XML,
            this.Menu_Open_Binary});
            this.Menu_Open.Name = "Menu_Open";
            this.Menu_Open.Size = new System.Drawing.Size(180, 22);
            this.Menu_Open.Text = "&Open";
            // 
            // Menu_Open_XML
            // 
            this.Menu_Open_XML.Name = "Menu_Open_XML";
            this.Menu_Open_XML.Size = new System.Drawing.Size(180, 22);
            this.Menu_Open_XML.Text = "&XML...";
            this.Menu_Open_XML.Click += new System.EventHandler(this.Menu_Open_XML_Click);
            // 
            // Menu_Open_Binary
            // 
            this.Menu_Open_Binary.Name = "Menu_Open_Binary";
            this.Menu_Open_Binary.Size = new System.Drawing.Size(180, 22);
            this.Menu_Open_Binary.Text = "&Binary...";
            this.Menu_Open_Binary.Click += new System.EventHandler(this.Menu_Open_Binary_Click);
            // 
            // Menu_Export
            // 
            this.Menu_Export.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Export_XML,
            this.Menu_Export_Binary});
            this.Menu_Export.Name = "Menu_Export";
            this.Menu_Export.Size = new System.Drawing.Size(180, 22);
            this.Menu_Export.Text = "&Export";
            // 
            // Menu_Export_XML
            // 
            this.Menu_Export_XML.Name = "Menu_Export_XML";
            this.Menu_Export_XML.Size = new System.Drawing.Size(180, 22);
            this.Menu_Export_XML.Text = "&XML...";
            this.Menu_Export_XML.Click += new System.EventHandler(this.Menu_Export_XML_Click);
            // 
            // Menu_Export_Binary
            // 
            this.Menu_Export_Binary.Name = "Menu_Export_Binary";
            this.Menu_Export_Binary.Size = new System.Drawing.Size(180, 22);
            this.Menu_Export_Binary.Text = "&Binary...";
            this.Menu_Export_Binary.Click += new System.EventHandler(this.Menu_Export_Binary_Click);
            // 
            // Menu_LoadTexture
            // 
            this.Menu_LoadTexture.Name = "Menu_LoadTexture";
            this.Menu_LoadTexture.Size = new System.Drawing.Size(180, 22);
            this.Menu_LoadTexture.Text = "Load &Texture...";
            this.Menu_LoadTexture.Click += new System.EventHandler(this.Menu_LoadTexture_Click);
            // 
            // Menu_Exit
            // 
            this.Menu_Exit.Name = "Menu_Exit";
            this.Menu_Exit.Size = new System.Drawing.Size(180, 22);
            this.Menu_Exit.Text = "E&xit";
            this.Menu_Exit.Click += new System.EventHandler(this.Menu_Exit_Click);
            // 
            // Menu_Tools
            // 
            this.Menu_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_RandomizationOptions});
            this.Menu_Tools.Name = "Menu_Tools";
            this.Menu_Tools.Size = new System.Drawing.Size(48, 20);
            this.Menu_Tools.Text = "&Tools";
            // 
            // Menu_RandomizationOptions
            // 
            this.Menu_RandomizationOptions.Name = "Menu_RandomizationOptions";
            this.Menu_RandomizationOptions.Size = new System.Drawing.Size(210, 22);
            this.Menu_RandomizationOptions.Text = "&Randomization Options...";
            this.Menu_RandomizationOptions.Click += new System.EventHandler(this.Menu_RandomizationOptions_Click);
            // 
            // Split
            // 
            this.Split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Split.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Split.Location = new System.Drawing.Point(0, 24);
            this.Split.Name = "Split";
            // 
            // Split.Panel1
            // 
            this.Split.Panel1.Controls.Add(this.GB_EditorOptions);
            this.Split.Panel1.Controls.Add(this.Tabs);
            // 
            // Split.Panel2
            // 
            this.Split.Panel2.BackColor = System.Drawing.Color.Black;
            this.Split.Panel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Split_Panel2_MouseClick);
            this.Split.Size = new System.Drawing.Size(1100, 696);
            this.Split.SplitterDistance = 420;
            this.Split.TabIndex = 1;
            // 
            // Tabs
            // 
            this.Tabs.Controls.Add(this.Tab_Behavior);
            this.Tabs.Controls.Add(this.Tab_Appearance);
            this.Tabs.Location = new System.Drawing.Point(3, 3);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedIndex = 0;
            this.Tabs.Size = new System.Drawing.Size(414, 580);
            this.Tabs.TabIndex = 0;
            // 
            // Tab_Behavior
            // 
            this.Tab_Behavior.Controls.Add(this.GB_Rotation);
            this.Tab_Behavior.Controls.Add(this.GB_Movement);
            this.Tab_Behavior.Controls.Add(this.GB_Position);
            this.Tab_Behavior.Controls.Add(this.GB_Lifespan);
            this.Tab_Behavior.Controls.Add(this.GB_Effect);
            this.Tab_Behavior.Location = new System.Drawing.Point(4, 22);
            this.Tab_Behavior.Name = "Tab_Behavior";
            this.Tab_Behavior.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Behavior.Size = new System.Drawing.Size(406, 554);
            this.Tab_Behavior.TabIndex = 0;
            this.Tab_Behavior.Text = "Behavior";
            this.Tab_Behavior.UseVisualStyleBackColor = true;
            // 
            // GB_Effect
            // 
            this.GB_Effect.Controls.Add(this.NUD_Duration);
            this.GB_Effect.Controls.Add(this.label30);
            this.GB_Effect.Controls.Add(this.NUD_NumParticles);
            this.GB_Effect.Controls.Add(this.label29);
            this.GB_Effect.Location = new System.Drawing.Point(6, 6);
            this.GB_Effect.Name = "GB_Effect";
            this.GB_Effect.Size = new System.Drawing.Size(394, 48);
            this.GB_Effect.TabIndex = 0;
            this.GB_Effect.TabStop = false;
            this.GB_Effect.Text = "Effect";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 13);
            this.label29.TabIndex = 1;
            this.label29.Text = "Particles";
            // 
            // NUD_NumParticles
            // 
            this.NUD_NumParticles.Location = new System.Drawing.Point(100, 18);
            this.NUD_NumParticles.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NUD_NumParticles.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_NumParticles.Name = "NUD_NumParticles";
            this.NUD_NumParticles.Size = new System.Drawing.Size(80, 20);
            this.NUD_NumParticles.TabIndex = 2;
            this.NUD_NumParticles.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.NUD_NumParticles.ValueChanged += new System.EventHandler(this.NUD_NumParticles_ValueChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(200, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(72, 13);
            this.label30.TabIndex = 3;
            this.label30.Text = "Duration (s)";
            // 
            // NUD_Duration
            // 
            this.NUD_Duration.DecimalPlaces = 2;
            this.NUD_Duration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_Duration.Location = new System.Drawing.Point(294, 18);
            this.NUD_Duration.Name = "NUD_Duration";
            this.NUD_Duration.Size = new System.Drawing.Size(80, 20);
            this.NUD_Duration.TabIndex = 4;
            this.NUD_Duration.ValueChanged += new System.EventHandler(this.Set);
            // 
            // GB_Lifespan
            // 
            this.GB_Lifespan.Controls.Add(this.NUD_LifeMax);
            this.GB_Lifespan.Controls.Add(this.label25);
            this.GB_Lifespan.Controls.Add(this.NUD_LifeMin);
            this.GB_Lifespan.Controls.Add(this.label1);
            this.GB_Lifespan.Location = new System.Drawing.Point(6, 58);
            this.GB_Lifespan.Name = "GB_Lifespan";
            this.GB_Lifespan.Size = new System.Drawing.Size(394, 48);
            this.GB_Lifespan.TabIndex = 5;
            this.GB_Lifespan.TabStop = false;
            this.GB_Lifespan.Text = "Lifespan (seconds)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Min";
            // 
            // NUD_LifeMin
            // 
            this.NUD_LifeMin.DecimalPlaces = 2;
            this.NUD_LifeMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_LifeMin.Location = new System.Drawing.Point(100, 18);
            this.NUD_LifeMin.Name = "NUD_LifeMin";
            this.NUD_LifeMin.Size = new System.Drawing.Size(80, 20);
            this.NUD_LifeMin.TabIndex = 7;
            this.NUD_LifeMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_LifeMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(200, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(18, 13);
            this.label25.TabIndex = 8;
            this.label25.Text = "Max";
            // 
            // NUD_LifeMax
            // 
            this.NUD_LifeMax.DecimalPlaces = 2;
            this.NUD_LifeMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_LifeMax.Location = new System.Drawing.Point(294, 18);
            this.NUD_LifeMax.Name = "NUD_LifeMax";
            this.NUD_LifeMax.Size = new System.Drawing.Size(80, 20);
            this.NUD_LifeMax.TabIndex = 9;
            this.NUD_LifeMax.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_LifeMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // GB_Position
            // 
            this.GB_Position.Controls.Add(this.NUD_PositionRangeY);
            this.GB_Position.Controls.Add(this.label28);
            this.GB_Position.Controls.Add(this.NUD_PositionRangeX);
            this.GB_Position.Controls.Add(this.label8);
            this.GB_Position.Location = new System.Drawing.Point(6, 110);
            this.GB_Position.Name = "GB_Position";
            this.GB_Position.Size = new System.Drawing.Size(394, 48);
            this.GB_Position.TabIndex = 10;
            this.GB_Position.TabStop = false;
            this.GB_Position.Text = "Position range (pixels)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(6, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "X";
            // 
            // NUD_PositionRangeX
            // 
            this.NUD_PositionRangeX.Location = new System.Drawing.Point(100, 18);
            this.NUD_PositionRangeX.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NUD_PositionRangeX.Name = "NUD_PositionRangeX";
            this.NUD_PositionRangeX.Size = new System.Drawing.Size(80, 20);
            this.NUD_PositionRangeX.TabIndex = 12;
            this.NUD_PositionRangeX.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NUD_PositionRangeX.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(200, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(6, 13);
            this.label28.TabIndex = 13;
            this.label28.Text = "Y";
            // 
            // NUD_PositionRangeY
            // 
            this.NUD_PositionRangeY.Location = new System.Drawing.Point(294, 18);
            this.NUD_PositionRangeY.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NUD_PositionRangeY.Name = "NUD_PositionRangeY";
            this.NUD_PositionRangeY.Size = new System.Drawing.Size(80, 20);
            this.NUD_PositionRangeY.TabIndex = 14;
            this.NUD_PositionRangeY.ValueChanged += new System.EventHandler(this.Set);
            // 
            // GB_Movement
            // 
            this.GB_Movement.Controls.Add(this.NUD_AccelerationHeading);
            this.GB_Movement.Controls.Add(this.label38);
            this.GB_Movement.Controls.Add(this.NUD_AccelerationMax);
            this.GB_Movement.Controls.Add(this.label9);
            this.GB_Movement.Controls.Add(this.NUD_AccelerationMin);
            this.GB_Movement.Controls.Add(this.label10);
            this.GB_Movement.Controls.Add(this.NUD_SpeedFMax);
            this.GB_Movement.Controls.Add(this.label17);
            this.GB_Movement.Controls.Add(this.NUD_SpeedFMin);
            this.GB_Movement.Controls.Add(this.label18);
            this.GB_Movement.Controls.Add(this.RB_Acceleration);
            this.GB_Movement.Controls.Add(this.RB_FinalSpeed);
            this.GB_Movement.Controls.Add(this.NUD_SpeedIMax);
            this.GB_Movement.Controls.Add(this.label75);
            this.GB_Movement.Controls.Add(this.NUD_SpeedIMin);
            this.GB_Movement.Controls.Add(this.label35);
            this.GB_Movement.Controls.Add(this.NUD_SpreadAngle);
            this.GB_Movement.Controls.Add(this.label26);
            this.GB_Movement.Controls.Add(this.NUD_Heading);
            this.GB_Movement.Controls.Add(this.label14);
            this.GB_Movement.Controls.Add(this.CB_Attached);
            this.GB_Movement.Location = new System.Drawing.Point(6, 162);
            this.GB_Movement.Name = "GB_Movement";
            this.GB_Movement.Size = new System.Drawing.Size(394, 204);
            this.GB_Movement.TabIndex = 15;
            this.GB_Movement.TabStop = false;
            this.GB_Movement.Text = "Movement";
            // 
            // CB_Attached
            // 
            this.CB_Attached.AutoSize = true;
            this.CB_Attached.Location = new System.Drawing.Point(6, 20);
            this.CB_Attached.Name = "CB_Attached";
            this.CB_Attached.Size = new System.Drawing.Size(134, 17);
            this.CB_Attached.TabIndex = 16;
            this.CB_Attached.Text = "Attached to emitter";
            this.CB_Attached.UseVisualStyleBackColor = true;
            this.CB_Attached.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 47);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "Heading (deg)";
            // 
            // NUD_Heading
            // 
            this.NUD_Heading.Location = new System.Drawing.Point(100, 44);
            this.NUD_Heading.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_Heading.Name = "NUD_Heading";
            this.NUD_Heading.Size = new System.Drawing.Size(80, 20);
            this.NUD_Heading.TabIndex = 18;
            this.NUD_Heading.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_Heading.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(200, 47);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(72, 13);
            this.label26.TabIndex = 19;
            this.label26.Text = "Spread (deg)";
            // 
            // NUD_SpreadAngle
            // 
            this.NUD_SpreadAngle.Location = new System.Drawing.Point(294, 44);
            this.NUD_SpreadAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_SpreadAngle.Name = "NUD_SpreadAngle";
            this.NUD_SpreadAngle.Size = new System.Drawing.Size(80, 20);
            this.NUD_SpreadAngle.TabIndex = 20;
            this.NUD_SpreadAngle.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_SpreadAngle.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 73);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(54, 13);
            this.label35.TabIndex = 21;
            this.label35.Text = "Speed min";
            // 
            // NUD_SpeedIMin
            // 
            this.NUD_SpeedIMin.Location = new System.Drawing.Point(100, 70);
            this.NUD_SpeedIMin.Maximum = new decimal(new int[] {
            1250,
            0,
            0,
            0});
            this.NUD_SpeedIMin.Minimum = new decimal(new int[] {
            1250,
            0,
            0,
            -2147483648});
            this.NUD_SpeedIMin.Name = "NUD_SpeedIMin";
            this.NUD_SpeedIMin.Size = new System.Drawing.Size(80, 20);
            this.NUD_SpeedIMin.TabIndex = 22;
            this.NUD_SpeedIMin.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NUD_SpeedIMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(200, 73);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(54, 13);
            this.label75.TabIndex = 23;
            this.label75.Text = "Speed max";
            // 
            // NUD_SpeedIMax
            // 
            this.NUD_SpeedIMax.Location = new System.Drawing.Point(294, 70);
            this.NUD_SpeedIMax.Maximum = new decimal(new int[] {
            1250,
            0,
            0,
            0});
            this.NUD_SpeedIMax.Minimum = new decimal(new int[] {
            1250,
            0,
            0,
            -2147483648});
            this.NUD_SpeedIMax.Name = "NUD_SpeedIMax";
            this.NUD_SpeedIMax.Size = new System.Drawing.Size(80, 20);
            this.NUD_SpeedIMax.TabIndex = 24;
            this.NUD_SpeedIMax.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.NUD_SpeedIMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // RB_FinalSpeed
            // 
            this.RB_FinalSpeed.AutoSize = true;
            this.RB_FinalSpeed.Checked = true;
            this.RB_FinalSpeed.Location = new System.Drawing.Point(6, 98);
            this.RB_FinalSpeed.Name = "RB_FinalSpeed";
            this.RB_FinalSpeed.Size = new System.Drawing.Size(86, 17);
            this.RB_FinalSpeed.TabIndex = 25;
            this.RB_FinalSpeed.TabStop = true;
            this.RB_FinalSpeed.Text = "Final speed";
            this.RB_FinalSpeed.UseVisualStyleBackColor = true;
            this.RB_FinalSpeed.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // RB_Acceleration
            // 
            this.RB_Acceleration.AutoSize = true;
            this.RB_Acceleration.Location = new System.Drawing.Point(200, 98);
            this.RB_Acceleration.Name = "RB_Acceleration";
            this.RB_Acceleration.Size = new System.Drawing.Size(92, 17);
            this.RB_Acceleration.TabIndex = 26;
            this.RB_Acceleration.TabStop = true;
            this.RB_Acceleration.Text = "Acceleration";
            this.RB_Acceleration.UseVisualStyleBackColor = true;
            this.RB_Acceleration.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 125);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "Final min";
            // 
            // NUD_SpeedFMin
            // 
            this.NUD_SpeedFMin.Location = new System.Drawing.Point(100, 122);
            this.NUD_SpeedFMin.Maximum = new decimal(new int[] {
            1250,
            0,
            0,
            0});
            this.NUD_SpeedFMin.Minimum = new decimal(new int[] {
            1250,
            0,
            0,
            -2147483648});
            this.NUD_SpeedFMin.Name = "NUD_SpeedFMin";
            this.NUD_SpeedFMin.Size = new System.Drawing.Size(80, 20);
            this.NUD_SpeedFMin.TabIndex = 28;
            this.NUD_SpeedFMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(200, 125);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "Final max";
            // 
            // NUD_SpeedFMax
            // 
            this.NUD_SpeedFMax.Location = new System.Drawing.Point(294, 122);
            this.NUD_SpeedFMax.Maximum = new decimal(new int[] {
            1250,
            0,
            0,
            0});
            this.NUD_SpeedFMax.Minimum = new decimal(new int[] {
            1250,
            0,
            0,
            -2147483648});
            this.NUD_SpeedFMax.Name = "NUD_SpeedFMax";
            this.NUD_SpeedFMax.Size = new System.Drawing.Size(80, 20);
            this.NUD_SpeedFMax.TabIndex = 30;
            this.NUD_SpeedFMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 151);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "Accel. min";
            // 
            // NUD_AccelerationMin
            // 
            this.NUD_AccelerationMin.Enabled = false;
            this.NUD_AccelerationMin.Location = new System.Drawing.Point(100, 148);
            this.NUD_AccelerationMin.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NUD_AccelerationMin.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.NUD_AccelerationMin.Name = "NUD_AccelerationMin";
            this.NUD_AccelerationMin.Size = new System.Drawing.Size(80, 20);
            this.NUD_AccelerationMin.TabIndex = 32;
            this.NUD_AccelerationMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(200, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "Accel. max";
            // 
            // NUD_AccelerationMax
            // 
            this.NUD_AccelerationMax.Enabled = false;
            this.NUD_AccelerationMax.Location = new System.Drawing.Point(294, 148);
            this.NUD_AccelerationMax.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NUD_AccelerationMax.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.NUD_AccelerationMax.Name = "NUD_AccelerationMax";
            this.NUD_AccelerationMax.Size = new System.Drawing.Size(80, 20);
            this.NUD_AccelerationMax.TabIndex = 34;
            this.NUD_AccelerationMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 177);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(84, 13);
            this.label38.TabIndex = 35;
            this.label38.Text = "Accel. heading";
            // 
            // NUD_AccelerationHeading
            // 
            this.NUD_AccelerationHeading.Enabled = false;
            this.NUD_AccelerationHeading.Location = new System.Drawing.Point(100, 174);
            this.NUD_AccelerationHeading.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_AccelerationHeading.Name = "NUD_AccelerationHeading";
            this.NUD_AccelerationHeading.Size = new System.Drawing.Size(80, 20);
            this.NUD_AccelerationHeading.TabIndex = 36;
            this.NUD_AccelerationHeading.ValueChanged += new System.EventHandler(this.Set);
            // 
            // GB_Rotation
            // 
            this.GB_Rotation.Controls.Add(this.NUD_OffsetY);
            this.GB_Rotation.Controls.Add(this.label76);
            this.GB_Rotation.Controls.Add(this.NUD_OffsetX);
            this.GB_Rotation.Controls.Add(this.label33);
            this.GB_Rotation.Controls.Add(this.NUD_RotationSpeedMax);
            this.GB_Rotation.Controls.Add(this.label12);
            this.GB_Rotation.Controls.Add(this.NUD_RotationSpeedMin);
            this.GB_Rotation.Controls.Add(this.label11);
            this.GB_Rotation.Location = new System.Drawing.Point(6, 370);
            this.GB_Rotation.Name = "GB_Rotation";
            this.GB_Rotation.Size = new System.Drawing.Size(394, 74);
            this.GB_Rotation.TabIndex = 37;
            this.GB_Rotation.TabStop = false;
            this.GB_Rotation.Text = "Rotation";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 38;
            this.label11.Text = "Min (deg/s)";
            // 
            // NUD_RotationSpeedMin
            // 
            this.NUD_RotationSpeedMin.Location = new System.Drawing.Point(100, 18);
            this.NUD_RotationSpeedMin.Maximum = new decimal(new int[] {
            1080,
            0,
            0,
            0});
            this.NUD_RotationSpeedMin.Minimum = new decimal(new int[] {
            1080,
            0,
            0,
            -2147483648});
            this.NUD_RotationSpeedMin.Name = "NUD_RotationSpeedMin";
            this.NUD_RotationSpeedMin.Size = new System.Drawing.Size(80, 20);
            this.NUD_RotationSpeedMin.TabIndex = 39;
            this.NUD_RotationSpeedMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(200, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 40;
            this.label12.Text = "Max (deg/s)";
            // 
            // NUD_RotationSpeedMax
            // 
            this.NUD_RotationSpeedMax.Location = new System.Drawing.Point(294, 18);
            this.NUD_RotationSpeedMax.Maximum = new decimal(new int[] {
            1080,
            0,
            0,
            0});
            this.NUD_RotationSpeedMax.Minimum = new decimal(new int[] {
            1080,
            0,
            0,
            -2147483648});
            this.NUD_RotationSpeedMax.Name = "NUD_RotationSpeedMax";
            this.NUD_RotationSpeedMax.Size = new System.Drawing.Size(80, 20);
            this.NUD_RotationSpeedMax.TabIndex = 41;
            this.NUD_RotationSpeedMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 47);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 13);
            this.label33.TabIndex = 42;
            this.label33.Text = "Offset X";
            // 
            // NUD_OffsetX
            // 
            this.NUD_OffsetX.Location = new System.Drawing.Point(100, 44);
            this.NUD_OffsetX.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.NUD_OffsetX.Name = "NUD_OffsetX";
            this.NUD_OffsetX.Size = new System.Drawing.Size(80, 20);
            this.NUD_OffsetX.TabIndex = 43;
            this.NUD_OffsetX.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(200, 47);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(48, 13);
            this.label76.TabIndex = 44;
            this.label76.Text = "Offset Y";
            // 
            // NUD_OffsetY
            // 
            this.NUD_OffsetY.Location = new System.Drawing.Point(294, 44);
            this.NUD_OffsetY.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.NUD_OffsetY.Name = "NUD_OffsetY";
            this.NUD_OffsetY.Size = new System.Drawing.Size(80, 20);
            this.NUD_OffsetY.TabIndex = 45;
            this.NUD_OffsetY.ValueChanged += new System.EventHandler(this.Set);
            // 
            // Tab_Appearance
            // 
            this.Tab_Appearance.Controls.Add(this.GB_Scale);
            this.Tab_Appearance.Controls.Add(this.GB_Color);
            this.Tab_Appearance.Controls.Add(this.GB_Blending);
            this.Tab_Appearance.Location = new System.Drawing.Point(4, 22);
            this.Tab_Appearance.Name = "Tab_Appearance";
            this.Tab_Appearance.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Appearance.Size = new System.Drawing.Size(406, 554);
            this.Tab_Appearance.TabIndex = 1;
            this.Tab_Appearance.Text = "Appearance";
            this.Tab_Appearance.UseVisualStyleBackColor = true;
            // 
            // GB_Blending
            // 
            this.GB_Blending.Controls.Add(this.Combo_Destination);
            this.GB_Blending.Controls.Add(this.label15);
            this.GB_Blending.Controls.Add(this.Combo_Source);
            this.GB_Blending.Controls.Add(this.label13);
            this.GB_Blending.Location = new System.Drawing.Point(6, 6);
            this.GB_Blending.Name = "GB_Blending";
            this.GB_Blending.Size = new System.Drawing.Size(394, 48);
            this.GB_Blending.TabIndex = 46;
            this.GB_Blending.TabStop = false;
            this.GB_Blending.Text = "Blending";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 47;
            this.label13.Text = "Source";
            // 
            // Combo_Source
            // 
            this.Combo_Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combo_Source.FormattingEnabled = true;
            this.Combo_Source.Location = new System.Drawing.Point(60, 18);
            this.Combo_Source.Name = "Combo_Source";
            this.Combo_Source.Size = new System.Drawing.Size(130, 21);
            this.Combo_Source.TabIndex = 48;
            this.Combo_Source.SelectedIndexChanged += new System.EventHandler(this.Set);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(200, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 49;
            this.label15.Text = "Destination";
            // 
            // Combo_Destination
            // 
            this.Combo_Destination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combo_Destination.FormattingEnabled = true;
            this.Combo_Destination.Location = new System.Drawing.Point(270, 18);
            this.Combo_Destination.Name = "Combo_Destination";
            this.Combo_Destination.Size = new System.Drawing.Size(118, 21);
            this.Combo_Destination.TabIndex = 50;
            this.Combo_Destination.SelectedIndexChanged += new System.EventHandler(this.Set);
            // 
            // GB_Color
            // 
            this.GB_Color.Controls.Add(this.GB_ColorF);
            this.GB_Color.Controls.Add(this.GB_ColorI);
            this.GB_Color.Controls.Add(this.CB_RandomizeColors);
            this.GB_Color.Location = new System.Drawing.Point(6, 58);
            this.GB_Color.Name = "GB_Color";
            this.GB_Color.Size = new System.Drawing.Size(394, 306);
            this.GB_Color.TabIndex = 51;
            this.GB_Color.TabStop = false;
            this.GB_Color.Text = "Color";
            // 
            // CB_RandomizeColors
            // 
            this.CB_RandomizeColors.AutoSize = true;
            this.CB_RandomizeColors.Location = new System.Drawing.Point(6, 20);
            this.CB_RandomizeColors.Name = "CB_RandomizeColors";
            this.CB_RandomizeColors.Size = new System.Drawing.Size(116, 17);
            this.CB_RandomizeColors.TabIndex = 52;
            this.CB_RandomizeColors.Text = "Randomize colors";
            this.CB_RandomizeColors.UseVisualStyleBackColor = true;
            this.CB_RandomizeColors.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // GB_ColorI
            // 
            this.GB_ColorI.Controls.Add(this.BTN_ColorIMax);
            this.GB_ColorI.Controls.Add(this.BTN_ColorIMin);
            this.GB_ColorI.Controls.Add(this.NUD_BlueIMax);
            this.GB_ColorI.Controls.Add(this.label3);
            this.GB_ColorI.Controls.Add(this.NUD_BlueIMin);
            this.GB_ColorI.Controls.Add(this.label2);
            this.GB_ColorI.Controls.Add(this.NUD_GreenIMax);
            this.GB_ColorI.Controls.Add(this.label58);
            this.GB_ColorI.Controls.Add(this.NUD_GreenIMin);
            this.GB_ColorI.Controls.Add(this.label57);
            this.GB_ColorI.Controls.Add(this.NUD_RedIMax);
            this.GB_ColorI.Controls.Add(this.label56);
            this.GB_ColorI.Controls.Add(this.NUD_RedIMin);
            this.GB_ColorI.Controls.Add(this.label55);
            this.GB_ColorI.Controls.Add(this.NUD_AlphaIMax);
            this.GB_ColorI.Controls.Add(this.label54);
            this.GB_ColorI.Controls.Add(this.NUD_AlphaIMin);
            this.GB_ColorI.Controls.Add(this.label53);
            this.GB_ColorI.Location = new System.Drawing.Point(6, 44);
            this.GB_ColorI.Name = "GB_ColorI";
            this.GB_ColorI.Size = new System.Drawing.Size(382, 126);
            this.GB_ColorI.TabIndex = 53;
            this.GB_ColorI.TabStop = false;
            this.GB_ColorI.Text = "Initial";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 21);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(54, 13);
            this.label53.TabIndex = 54;
            this.label53.Text = "Alpha min";
            // 
            // NUD_AlphaIMin
            // 
            this.NUD_AlphaIMin.Location = new System.Drawing.Point(74, 18);
            this.NUD_AlphaIMin.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_AlphaIMin.Name = "NUD_AlphaIMin";
            this.NUD_AlphaIMin.Size = new System.Drawing.Size(52, 20);
            this.NUD_AlphaIMin.TabIndex = 55;
            this.NUD_AlphaIMin.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_AlphaIMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(132, 21);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(54, 13);
            this.label54.TabIndex = 56;
            this.label54.Text = "Alpha max";
            // 
            // NUD_AlphaIMax
            // 
            this.NUD_AlphaIMax.Location = new System.Drawing.Point(202, 18);
            this.NUD_AlphaIMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_AlphaIMax.Name = "NUD_AlphaIMax";
            this.NUD_AlphaIMax.Size = new System.Drawing.Size(52, 20);
            this.NUD_AlphaIMax.TabIndex = 57;
            this.NUD_AlphaIMax.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_AlphaIMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 47);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(42, 13);
            this.label55.TabIndex = 58;
            this.label55.Text = "Red min";
            // 
            // NUD_RedIMin
            // 
            this.NUD_RedIMin.Location = new System.Drawing.Point(74, 44);
            this.NUD_RedIMin.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_RedIMin.Name = "NUD_RedIMin";
            this.NUD_RedIMin.Size = new System.Drawing.Size(52, 20);
            this.NUD_RedIMin.TabIndex = 59;
            this.NUD_RedIMin.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_RedIMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(132, 47);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(42, 13);
            this.label56.TabIndex = 60;
            this.label56.Text = "Red max";
            // 
            // NUD_RedIMax
            // 
            this.NUD_RedIMax.Location = new System.Drawing.Point(202, 44);
            this.NUD_RedIMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_RedIMax.Name = "NUD_RedIMax";
            this.NUD_RedIMax.Size = new System.Drawing.Size(52, 20);
            this.NUD_RedIMax.TabIndex = 61;
            this.NUD_RedIMax.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_RedIMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 73);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(54, 13);
            this.label57.TabIndex = 62;
            this.label57.Text = "Green min";
            // 
            // NUD_GreenIMin
            // 
            this.NUD_GreenIMin.Location = new System.Drawing.Point(74, 70);
            this.NUD_GreenIMin.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_GreenIMin.Name = "NUD_GreenIMin";
            this.NUD_GreenIMin.Size = new System.Drawing.Size(52, 20);
            this.NUD_GreenIMin.TabIndex = 63;
            this.NUD_GreenIMin.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_GreenIMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(132, 73);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(54, 13);
            this.label58.TabIndex = 64;
            this.label58.Text = "Green max";
            // 
            // NUD_GreenIMax
            // 
            this.NUD_GreenIMax.Location = new System.Drawing.Point(202, 70);
            this.NUD_GreenIMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_GreenIMax.Name = "NUD_GreenIMax";
            this.NUD_GreenIMax.Size = new System.Drawing.Size(52, 20);
            this.NUD_GreenIMax.TabIndex = 65;
            this.NUD_GreenIMax.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_GreenIMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 66;
            this.label2.Text = "Blue min";
            // 
            // NUD_BlueIMin
            // 
            this.NUD_BlueIMin.Location = new System.Drawing.Point(74, 96);
            this.NUD_BlueIMin.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_BlueIMin.Name = "NUD_BlueIMin";
            this.NUD_BlueIMin.Size = new System.Drawing.Size(52, 20);
            this.NUD_BlueIMin.TabIndex = 67;
            this.NUD_BlueIMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(132, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 68;
            this.label3.Text = "Blue max";
            // 
            // NUD_BlueIMax
            // 
            this.NUD_BlueIMax.Location = new System.Drawing.Point(202, 96);
            this.NUD_BlueIMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_BlueIMax.Name = "NUD_BlueIMax";
            this.NUD_BlueIMax.Size = new System.Drawing.Size(52, 20);
            this.NUD_BlueIMax.TabIndex = 69;
            this.NUD_BlueIMax.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.NUD_BlueIMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // BTN_ColorIMin
            // 
            this.BTN_ColorIMin.Location = new System.Drawing.Point(262, 18);
            this.BTN_ColorIMin.Name = "BTN_ColorIMin";
            this.BTN_ColorIMin.Size = new System.Drawing.Size(110, 48);
            this.BTN_ColorIMin.TabIndex = 70;
            this.BTN_ColorIMin.Text = "Min";
            this.BTN_ColorIMin.UseVisualStyleBackColor = false;
            this.BTN_ColorIMin.Click += new System.EventHandler(this.BTN_ColorIMin_Click);
            // 
            // BTN_ColorIMax
            // 
            this.BTN_ColorIMax.Location = new System.Drawing.Point(262, 72);
            this.BTN_ColorIMax.Name = "BTN_ColorIMax";
            this.BTN_ColorIMax.Size = new System.Drawing.Size(110, 48);
            this.BTN_ColorIMax.TabIndex = 71;
            this.BTN_ColorIMax.Text = "Max";
            this.BTN_ColorIMax.UseVisualStyleBackColor = false;
            this.BTN_ColorIMax.Click += new System.EventHandler(this.BTN_ColorIMax_Click);
            // 
            // GB_ColorF
            // 
            this.GB_ColorF.Controls.Add(this.BTN_ColorFMax);
            this.GB_ColorF.Controls.Add(this.BTN_ColorFMin);
            this.GB_ColorF.Controls.Add(this.NUD_BlueFMax);
            this.GB_ColorF.Controls.Add(this.label6);
            this.GB_ColorF.Controls.Add(this.NUD_BlueFMin);
            this.GB_ColorF.Controls.Add(this.label7);
            this.GB_ColorF.Controls.Add(this.NUD_GreenFMax);
            this.GB_ColorF.Controls.Add(this.label64);
            this.GB_ColorF.Controls.Add(this.NUD_GreenFMin);
            this.GB_ColorF.Controls.Add(this.label63);
            this.GB_ColorF.Controls.Add(this.NUD_RedFMax);
            this.GB_ColorF.Controls.Add(this.label62);
            this.GB_ColorF.Controls.Add(this.NUD_RedFMin);
            this.GB_ColorF.Controls.Add(this.label61);
            this.GB_ColorF.Controls.Add(this.NUD_AlphaFMax);
            this.GB_ColorF.Controls.Add(this.label60);
            this.GB_ColorF.Controls.Add(this.NUD_AlphaFMin);
            this.GB_ColorF.Controls.Add(this.label59);
            this.GB_ColorF.Location = new System.Drawing.Point(6, 174);
            this.GB_ColorF.Name = "GB_ColorF";
            this.GB_ColorF.Size = new System.Drawing.Size(382, 126);
            this.GB_ColorF.TabIndex = 72;
            this.GB_ColorF.TabStop = false;
            this.GB_ColorF.Text = "Final";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 21);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(54, 13);
            this.label59.TabIndex = 73;
            this.label59.Text = "Alpha min";
            // 
            // NUD_AlphaFMin
            // 
            this.NUD_AlphaFMin.Location = new System.Drawing.Point(74, 18);
            this.NUD_AlphaFMin.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_AlphaFMin.Name = "NUD_AlphaFMin";
            this.NUD_AlphaFMin.Size = new System.Drawing.Size(52, 20);
            this.NUD_AlphaFMin.TabIndex = 74;
            this.NUD_AlphaFMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(132, 21);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(54, 13);
            this.label60.TabIndex = 75;
            this.label60.Text = "Alpha max";
            // 
            // NUD_AlphaFMax
            // 
            this.NUD_AlphaFMax.Location = new System.Drawing.Point(202, 18);
            this.NUD_AlphaFMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_AlphaFMax.Name = "NUD_AlphaFMax";
            this.NUD_AlphaFMax.Size = new System.Drawing.Size(52, 20);
            this.NUD_AlphaFMax.TabIndex = 76;
            this.NUD_AlphaFMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 47);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(42, 13);
            this.label61.TabIndex = 77;
            this.label61.Text = "Red min";
            // 
            // NUD_RedFMin
            // 
            this.NUD_RedFMin.Location = new System.Drawing.Point(74, 44);
            this.NUD_RedFMin.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_RedFMin.Name = "NUD_RedFMin";
            this.NUD_RedFMin.Size = new System.Drawing.Size(52, 20);
            this.NUD_RedFMin.TabIndex = 78;
            this.NUD_RedFMin.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_RedFMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(132, 47);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(42, 13);
            this.label62.TabIndex = 79;
            this.label62.Text = "Red max";
            // 
            // NUD_RedFMax
            // 
            this.NUD_RedFMax.Location = new System.Drawing.Point(202, 44);
            this.NUD_RedFMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_RedFMax.Name = "NUD_RedFMax";
            this.NUD_RedFMax.Size = new System.Drawing.Size(52, 20);
            this.NUD_RedFMax.TabIndex = 80;
            this.NUD_RedFMax.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_RedFMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 73);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(54, 13);
            this.label63.TabIndex = 81;
            this.label63.Text = "Green min";
            // 
            // NUD_GreenFMin
            // 
            this.NUD_GreenFMin.Location = new System.Drawing.Point(74, 70);
            this.NUD_GreenFMin.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_GreenFMin.Name = "NUD_GreenFMin";
            this.NUD_GreenFMin.Size = new System.Drawing.Size(52, 20);
            this.NUD_GreenFMin.TabIndex = 82;
            this.NUD_GreenFMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(132, 73);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(54, 13);
            this.label64.TabIndex = 83;
            this.label64.Text = "Green max";
            // 
            // NUD_GreenFMax
            // 
            this.NUD_GreenFMax.Location = new System.Drawing.Point(202, 70);
            this.NUD_GreenFMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_GreenFMax.Name = "NUD_GreenFMax";
            this.NUD_GreenFMax.Size = new System.Drawing.Size(52, 20);
            this.NUD_GreenFMax.TabIndex = 84;
            this.NUD_GreenFMax.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.NUD_GreenFMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 85;
            this.label7.Text = "Blue min";
            // 
            // NUD_BlueFMin
            // 
            this.NUD_BlueFMin.Location = new System.Drawing.Point(74, 96);
            this.NUD_BlueFMin.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_BlueFMin.Name = "NUD_BlueFMin";
            this.NUD_BlueFMin.Size = new System.Drawing.Size(52, 20);
            this.NUD_BlueFMin.TabIndex = 86;
            this.NUD_BlueFMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(132, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 87;
            this.label6.Text = "Blue max";
            // 
            // NUD_BlueFMax
            // 
            this.NUD_BlueFMax.Location = new System.Drawing.Point(202, 96);
            this.NUD_BlueFMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_BlueFMax.Name = "NUD_BlueFMax";
            this.NUD_BlueFMax.Size = new System.Drawing.Size(52, 20);
            this.NUD_BlueFMax.TabIndex = 88;
            this.NUD_BlueFMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // BTN_ColorFMin
            // 
            this.BTN_ColorFMin.Location = new System.Drawing.Point(262, 18);
            this.BTN_ColorFMin.Name = "BTN_ColorFMin";
            this.BTN_ColorFMin.Size = new System.Drawing.Size(110, 48);
            this.BTN_ColorFMin.TabIndex = 89;
            this.BTN_ColorFMin.Text = "Min";
            this.BTN_ColorFMin.UseVisualStyleBackColor = false;
            this.BTN_ColorFMin.Click += new System.EventHandler(this.BTN_ColorFMin_Click);
            // 
            // BTN_ColorFMax
            // 
            this.BTN_ColorFMax.Location = new System.Drawing.Point(262, 72);
            this.BTN_ColorFMax.Name = "BTN_ColorFMax";
            this.BTN_ColorFMax.Size = new System.Drawing.Size(110, 48);
            this.BTN_ColorFMax.TabIndex = 90;
            this.BTN_ColorFMax.Text = "Max";
            this.BTN_ColorFMax.UseVisualStyleBackColor = false;
            this.BTN_ColorFMax.Click += new System.EventHandler(this.BTN_ColorFMax_Click);
            // 
            // GB_Scale
            // 
            this.GB_Scale.Controls.Add(this.GB_ScaleF);
            this.GB_Scale.Controls.Add(this.GB_ScaleI);
            this.GB_Scale.Location = new System.Drawing.Point(6, 368);
            this.GB_Scale.Name = "GB_Scale";
            this.GB_Scale.Size = new System.Drawing.Size(394, 176);
            this.GB_Scale.TabIndex = 91;
            this.GB_Scale.TabStop = false;
            this.GB_Scale.Text = "Scale";
            // 
            // GB_ScaleI
            // 
            this.GB_ScaleI.Controls.Add(this.NUD_ScaleYIMax);
            this.GB_ScaleI.Controls.Add(this.label69);
            this.GB_ScaleI.Controls.Add(this.NUD_ScaleYIMin);
            this.GB_ScaleI.Controls.Add(this.label68);
            this.GB_ScaleI.Controls.Add(this.NUD_ScaleXIMax);
            this.GB_ScaleI.Controls.Add(this.label67);
            this.GB_ScaleI.Controls.Add(this.NUD_ScaleXIMin);
            this.GB_ScaleI.Controls.Add(this.label65);
            this.GB_ScaleI.Location = new System.Drawing.Point(6, 18);
            this.GB_ScaleI.Name = "GB_ScaleI";
            this.GB_ScaleI.Size = new System.Drawing.Size(382, 74);
            this.GB_ScaleI.TabIndex = 92;
            this.GB_ScaleI.TabStop = false;
            this.GB_ScaleI.Text = "Initial";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 21);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(30, 13);
            this.label65.TabIndex = 93;
            this.label65.Text = "X min";
            // 
            // NUD_ScaleXIMin
            // 
            this.NUD_ScaleXIMin.DecimalPlaces = 2;
            this.NUD_ScaleXIMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_ScaleXIMin.Location = new System.Drawing.Point(100, 18);
            this.NUD_ScaleXIMin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ScaleXIMin.Name = "NUD_ScaleXIMin";
            this.NUD_ScaleXIMin.Size = new System.Drawing.Size(80, 20);
            this.NUD_ScaleXIMin.TabIndex = 94;
            this.NUD_ScaleXIMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_ScaleXIMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(200, 21);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(30, 13);
            this.label67.TabIndex = 95;
            this.label67.Text = "X max";
            // 
            // NUD_ScaleXIMax
            // 
            this.NUD_ScaleXIMax.DecimalPlaces = 2;
            this.NUD_ScaleXIMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_ScaleXIMax.Location = new System.Drawing.Point(294, 18);
            this.NUD_ScaleXIMax.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ScaleXIMax.Name = "NUD_ScaleXIMax";
            this.NUD_ScaleXIMax.Size = new System.Drawing.Size(80, 20);
            this.NUD_ScaleXIMax.TabIndex = 96;
            this.NUD_ScaleXIMax.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.NUD_ScaleXIMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(6, 47);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(30, 13);
            this.label68.TabIndex = 97;
            this.label68.Text = "Y min";
            // 
            // NUD_ScaleYIMin
            // 
            this.NUD_ScaleYIMin.DecimalPlaces = 2;
            this.NUD_ScaleYIMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_ScaleYIMin.Location = new System.Drawing.Point(100, 44);
            this.NUD_ScaleYIMin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ScaleYIMin.Name = "NUD_ScaleYIMin";
            this.NUD_ScaleYIMin.Size = new System.Drawing.Size(80, 20);
            this.NUD_ScaleYIMin.TabIndex = 98;
            this.NUD_ScaleYIMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_ScaleYIMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(200, 47);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(30, 13);
            this.label69.TabIndex = 99;
            this.label69.Text = "Y max";
            // 
            // NUD_ScaleYIMax
            // 
            this.NUD_ScaleYIMax.DecimalPlaces = 2;
            this.NUD_ScaleYIMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_ScaleYIMax.Location = new System.Drawing.Point(294, 44);
            this.NUD_ScaleYIMax.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ScaleYIMax.Name = "NUD_ScaleYIMax";
            this.NUD_ScaleYIMax.Size = new System.Drawing.Size(80, 20);
            this.NUD_ScaleYIMax.TabIndex = 100;
            this.NUD_ScaleYIMax.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.NUD_ScaleYIMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // GB_ScaleF
            // 
            this.GB_ScaleF.Controls.Add(this.NUD_ScaleYFMax);
            this.GB_ScaleF.Controls.Add(this.label73);
            this.GB_ScaleF.Controls.Add(this.NUD_ScaleYFMin);
            this.GB_ScaleF.Controls.Add(this.label72);
            this.GB_ScaleF.Controls.Add(this.NUD_ScaleXFMax);
            this.GB_ScaleF.Controls.Add(this.label71);
            this.GB_ScaleF.Controls.Add(this.NUD_ScaleXFMin);
            this.GB_ScaleF.Controls.Add(this.label70);
            this.GB_ScaleF.Location = new System.Drawing.Point(6, 96);
            this.GB_ScaleF.Name = "GB_ScaleF";
            this.GB_ScaleF.Size = new System.Drawing.Size(382, 74);
            this.GB_ScaleF.TabIndex = 101;
            this.GB_ScaleF.TabStop = false;
            this.GB_ScaleF.Text = "Final";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 21);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(30, 13);
            this.label70.TabIndex = 102;
            this.label70.Text = "X min";
            // 
            // NUD_ScaleXFMin
            // 
            this.NUD_ScaleXFMin.DecimalPlaces = 2;
            this.NUD_ScaleXFMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_ScaleXFMin.Location = new System.Drawing.Point(100, 18);
            this.NUD_ScaleXFMin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ScaleXFMin.Name = "NUD_ScaleXFMin";
            this.NUD_ScaleXFMin.Size = new System.Drawing.Size(80, 20);
            this.NUD_ScaleXFMin.TabIndex = 103;
            this.NUD_ScaleXFMin.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.NUD_ScaleXFMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(200, 21);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(30, 13);
            this.label71.TabIndex = 104;
            this.label71.Text = "X max";
            // 
            // NUD_ScaleXFMax
            // 
            this.NUD_ScaleXFMax.DecimalPlaces = 2;
            this.NUD_ScaleXFMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_ScaleXFMax.Location = new System.Drawing.Point(294, 18);
            this.NUD_ScaleXFMax.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ScaleXFMax.Name = "NUD_ScaleXFMax";
            this.NUD_ScaleXFMax.Size = new System.Drawing.Size(80, 20);
            this.NUD_ScaleXFMax.TabIndex = 105;
            this.NUD_ScaleXFMax.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_ScaleXFMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 47);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(30, 13);
            this.label72.TabIndex = 106;
            this.label72.Text = "Y min";
            // 
            // NUD_ScaleYFMin
            // 
            this.NUD_ScaleYFMin.DecimalPlaces = 2;
            this.NUD_ScaleYFMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_ScaleYFMin.Location = new System.Drawing.Point(100, 44);
            this.NUD_ScaleYFMin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ScaleYFMin.Name = "NUD_ScaleYFMin";
            this.NUD_ScaleYFMin.Size = new System.Drawing.Size(80, 20);
            this.NUD_ScaleYFMin.TabIndex = 107;
            this.NUD_ScaleYFMin.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.NUD_ScaleYFMin.ValueChanged += new System.EventHandler(this.Set);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(200, 47);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(30, 13);
            this.label73.TabIndex = 108;
            this.label73.Text = "Y max";
            // 
            // NUD_ScaleYFMax
            // 
            this.NUD_ScaleYFMax.DecimalPlaces = 2;
            this.NUD_ScaleYFMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_ScaleYFMax.Location = new System.Drawing.Point(294, 44);
            this.NUD_ScaleYFMax.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ScaleYFMax.Name = "NUD_ScaleYFMax";
            this.NUD_ScaleYFMax.Size = new System.Drawing.Size(80, 20);
            this.NUD_ScaleYFMax.TabIndex = 109;
            this.NUD_ScaleYFMax.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_ScaleYFMax.ValueChanged += new System.EventHandler(this.Set);
            // 
            // GB_EditorOptions
            // 
            this.GB_EditorOptions.Controls.Add(this.BTN_Randomize);
            this.GB_EditorOptions.Controls.Add(this.NUD_ObjectSpeed);
            this.GB_EditorOptions.Controls.Add(this.label34);
            this.GB_EditorOptions.Controls.Add(this.RB_AttachedToCursor);
            this.GB_EditorOptions.Controls.Add(this.RB_Moving);
            this.GB_EditorOptions.Controls.Add(this.RB_Stationary);
            this.GB_EditorOptions.Location = new System.Drawing.Point(3, 586);
            this.GB_EditorOptions.Name = "GB_EditorOptions";
            this.GB_EditorOptions.Size = new System.Drawing.Size(414, 100);
            this.GB_EditorOptions.TabIndex = 110;
            this.GB_EditorOptions.TabStop = false;
            this.GB_EditorOptions.Text = "Editor options";
            // 
            // RB_Stationary
            // 
            this.RB_Stationary.AutoSize = true;
            this.RB_Stationary.Checked = true;
            this.RB_Stationary.Location = new System.Drawing.Point(6, 20);
            this.RB_Stationary.Name = "RB_Stationary";
            this.RB_Stationary.Size = new System.Drawing.Size(80, 17);
            this.RB_Stationary.TabIndex = 111;
            this.RB_Stationary.TabStop = true;
            this.RB_Stationary.Text = "Stationary";
            this.RB_Stationary.UseVisualStyleBackColor = true;
            this.RB_Stationary.CheckedChanged += new System.EventHandler(this.RB_Stationary_CheckedChanged);
            // 
            // RB_Moving
            // 
            this.RB_Moving.AutoSize = true;
            this.RB_Moving.Location = new System.Drawing.Point(110, 20);
            this.RB_Moving.Name = "RB_Moving";
            this.RB_Moving.Size = new System.Drawing.Size(56, 17);
            this.RB_Moving.TabIndex = 112;
            this.RB_Moving.TabStop = true;
            this.RB_Moving.Text = "Moving";
            this.RB_Moving.UseVisualStyleBackColor = true;
            this.RB_Moving.CheckedChanged += new System.EventHandler(this.RB_Moving_CheckedChanged);
            // 
            // RB_AttachedToCursor
            // 
            this.RB_AttachedToCursor.AutoSize = true;
            this.RB_AttachedToCursor.Location = new System.Drawing.Point(200, 20);
            this.RB_AttachedToCursor.Name = "RB_AttachedToCursor";
            this.RB_AttachedToCursor.Size = new System.Drawing.Size(128, 17);
            this.RB_AttachedToCursor.TabIndex = 113;
            this.RB_AttachedToCursor.TabStop = true;
            this.RB_AttachedToCursor.Text = "Attached to cursor";
            this.RB_AttachedToCursor.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 47);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(78, 13);
            this.label34.TabIndex = 114;
            this.label34.Text = "Emitter speed";
            // 
            // NUD_ObjectSpeed
            // 
            this.NUD_ObjectSpeed.Enabled = false;
            this.NUD_ObjectSpeed.Location = new System.Drawing.Point(100, 44);
            this.NUD_ObjectSpeed.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NUD_ObjectSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_ObjectSpeed.Name = "NUD_ObjectSpeed";
            this.NUD_ObjectSpeed.Size = new System.Drawing.Size(80, 20);
            this.NUD_ObjectSpeed.TabIndex = 115;
            this.NUD_ObjectSpeed.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.NUD_ObjectSpeed.ValueChanged += new System.EventHandler(this.NUD_ObjectSpeed_ValueChanged);
            // 
            // BTN_Randomize
            // 
            this.BTN_Randomize.Location = new System.Drawing.Point(6, 74);
            this.BTN_Randomize.Name = "BTN_Randomize";
            this.BTN_Randomize.Size = new System.Drawing.Size(120, 24);
            this.BTN_Randomize.TabIndex = 116;
            this.BTN_Randomize.Text = "Randomize";
            this.BTN_Randomize.UseVisualStyleBackColor = true;
            this.BTN_Randomize.Click += new System.EventHandler(this.BTN_Randomize_Click);
            // 
            // ParticleEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.Split);
            this.Controls.Add(this.Menu);
            this.MainMenuStrip = this.Menu;
            this.Name = "ParticleEditor";
            this.Text = "Particle Editor";
            this.Resize += new System.EventHandler(this.ParticleEditor_Resize);
            this.Menu.ResumeLayout(false);
            this.Menu.PerformLayout();
            this.Split.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            this.Tabs.ResumeLayout(false);
            this.GB_Effect.ResumeLayout(false);
            this.GB_Effect.PerformLayout();
            this.GB_Lifespan.ResumeLayout(false);
            this.GB_Lifespan.PerformLayout();
            this.GB_Position.ResumeLayout(false);
            this.GB_Position.PerformLayout();
            this.GB_Movement.ResumeLayout(false);
            this.GB_Movement.PerformLayout();
            this.GB_Rotation.ResumeLayout(false);
            this.GB_Rotation.PerformLayout();
            this.GB_Blending.ResumeLayout(false);
            this.GB_Blending.PerformLayout();
            this.GB_ColorI.ResumeLayout(false);
            this.GB_ColorI.PerformLayout();
            this.GB_ColorF.ResumeLayout(false);
            this.GB_ColorF.PerformLayout();
            this.GB_Color.ResumeLayout(false);
            this.GB_Color.PerformLayout();
            this.GB_ScaleI.ResumeLayout(false);
            this.GB_ScaleI.PerformLayout();
            this.GB_ScaleF.ResumeLayout(false);
            this.GB_ScaleF.PerformLayout();
            this.GB_Scale.ResumeLayout(false);
            this.GB_Scale.PerformLayout();
            this.GB_EditorOptions.ResumeLayout(false);
            this.GB_EditorOptions.PerformLayout();
            this.Tab_Behavior.ResumeLayout(false);
            this.Tab_Behavior.PerformLayout();
            this.Tab_Appearance.ResumeLayout(false);
            this.Tab_Appearance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NumParticles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Duration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LifeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LifeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PositionRangeX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PositionRangeY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Heading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpreadAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedIMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedIMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedFMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedFMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AccelerationMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AccelerationMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AccelerationHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RotationSpeedMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RotationSpeedMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OffsetY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AlphaIMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AlphaIMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RedIMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RedIMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GreenIMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GreenIMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BlueIMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BlueIMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AlphaFMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AlphaFMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RedFMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RedFMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GreenFMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GreenFMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BlueFMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BlueFMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleXIMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleXIMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleYIMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleYIMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleXFMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleXFMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleYFMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ScaleYFMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ObjectSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
