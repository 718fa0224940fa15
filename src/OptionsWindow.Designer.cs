namespace Particle_Editor
{
    partial class OptionsWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CB_NumParticles = new System.Windows.Forms.CheckBox();
            this.CB_PositionRange = new System.Windows.Forms.CheckBox();
            this.CB_ColorI = new System.Windows.Forms.CheckBox();
            this.CB_ColorF = new System.Windows.Forms.CheckBox();
            this.CB_ScaleI = new System.Windows.Forms.CheckBox();
            this.CB_ScaleF = new System.Windows.Forms.CheckBox();
            this.CB_SpeedI = new System.Windows.Forms.CheckBox();
            this.CB_SpeedF = new System.Windows.Forms.CheckBox();
            this.CB_RotationSpeed = new System.Windows.Forms.CheckBox();
            this.CB_Lifespan = new System.Windows.Forms.CheckBox();
            this.CB_AccelerationHeading = new System.Windows.Forms.CheckBox();
            this.CB_RotationOffset = new System.Windows.Forms.CheckBox();
            this.CB_SpreadAngle = new System.Windows.Forms.CheckBox();
            this.CB_Heading = new System.Windows.Forms.CheckBox();
            this.CB_RandomizeColors = new System.Windows.Forms.CheckBox();
            this.CB_SourceBlend = new System.Windows.Forms.CheckBox();
            this.CB_AttachedToTarget = new System.Windows.Forms.CheckBox();
            this.CB_VelocityAcceleration = new System.Windows.Forms.CheckBox();
            this.CB_Acceleration = new System.Windows.Forms.CheckBox();
            this.BTN_CheckAll = new System.Windows.Forms.Button();
            this.BTN_UncheckAll = new System.Windows.Forms.Button();
            this.CB_DestinationBlend = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // CB_NumParticles
            // 
            this.CB_NumParticles.AutoSize = true;
            this.CB_NumParticles.Checked = true;
            this.CB_NumParticles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_NumParticles.Location = new System.Drawing.Point(12, 12);
            this.CB_NumParticles.Name = "CB_NumParticles";
            this.CB_NumParticles.Size = new System.Drawing.Size(118, 17);
            this.CB_NumParticles.TabIndex = 0;
            this.CB_NumParticles.Text = "Number of Particles";
            this.CB_NumParticles.UseVisualStyleBackColor = true;
            this.CB_NumParticles.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_PositionRange
            // 
            this.CB_PositionRange.AutoSize = true;
            this.CB_PositionRange.Checked = true;
            this.CB_PositionRange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_PositionRange.Location = new System.Drawing.Point(211, 12);
            this.CB_PositionRange.Name = "CB_PositionRange";
            this.CB_PositionRange.Size = new System.Drawing.Size(98, 17);
            this.CB_PositionRange.TabIndex = 1;
            this.CB_PositionRange.Text = "Position Range";
            this.CB_PositionRange.UseVisualStyleBackColor = true;
            this.CB_PositionRange.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_ColorI
            // 
            this.CB_ColorI.AutoSize = true;
            this.CB_ColorI.Checked = true;
            this.CB_ColorI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_ColorI.Location = new System.Drawing.Point(211, 104);
            this.CB_ColorI.Name = "CB_ColorI";
            this.CB_ColorI.Size = new System.Drawing.Size(77, 17);
            this.CB_ColorI.TabIndex = 2;
            this.CB_ColorI.Text = "Initial Color";
            this.CB_ColorI.UseVisualStyleBackColor = true;
            this.CB_ColorI.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_ColorF
            // 
            this.CB_ColorF.AutoSize = true;
            this.CB_ColorF.Checked = true;
            this.CB_ColorF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_ColorF.Location = new System.Drawing.Point(211, 127);
            this.CB_ColorF.Name = "CB_ColorF";
            this.CB_ColorF.Size = new System.Drawing.Size(75, 17);
            this.CB_ColorF.TabIndex = 3;
            this.CB_ColorF.Text = "Final Color";
            this.CB_ColorF.UseVisualStyleBackColor = true;
            this.CB_ColorF.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_ScaleI
            // 
            this.CB_ScaleI.AutoSize = true;
            this.CB_ScaleI.Checked = true;
            this.CB_ScaleI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_ScaleI.Location = new System.Drawing.Point(211, 150);
            this.CB_ScaleI.Name = "CB_ScaleI";
            this.CB_ScaleI.Size = new System.Drawing.Size(80, 17);
            this.CB_ScaleI.TabIndex = 4;
            this.CB_ScaleI.Text = "Initial Scale";
            this.CB_ScaleI.UseVisualStyleBackColor = true;
            this.CB_ScaleI.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_ScaleF
            // 
            this.CB_ScaleF.AutoSize = true;
            this.CB_ScaleF.Checked = true;
            this.CB_ScaleF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_ScaleF.Location = new System.Drawing.Point(211, 173);
            this.CB_ScaleF.Name = "CB_ScaleF";
            this.CB_ScaleF.Size = new System.Drawing.Size(78, 17);
            this.CB_ScaleF.TabIndex = 5;
            this.CB_ScaleF.Text = "Final Scale";
            this.CB_ScaleF.UseVisualStyleBackColor = true;
            this.CB_ScaleF.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_SpeedI
            // 
            this.CB_SpeedI.AutoSize = true;
            this.CB_SpeedI.Checked = true;
            this.CB_SpeedI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SpeedI.Location = new System.Drawing.Point(12, 150);
            this.CB_SpeedI.Name = "CB_SpeedI";
            this.CB_SpeedI.Size = new System.Drawing.Size(84, 17);
            this.CB_SpeedI.TabIndex = 6;
            this.CB_SpeedI.Text = "Initial Speed";
            this.CB_SpeedI.UseVisualStyleBackColor = true;
            this.CB_SpeedI.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_SpeedF
            // 
            this.CB_SpeedF.AutoSize = true;
            this.CB_SpeedF.Checked = true;
            this.CB_SpeedF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SpeedF.Location = new System.Drawing.Point(12, 173);
            this.CB_SpeedF.Name = "CB_SpeedF";
            this.CB_SpeedF.Size = new System.Drawing.Size(82, 17);
            this.CB_SpeedF.TabIndex = 7;
            this.CB_SpeedF.Text = "Final Speed";
            this.CB_SpeedF.UseVisualStyleBackColor = true;
            this.CB_SpeedF.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_RotationSpeed
            // 
            this.CB_RotationSpeed.AutoSize = true;
            this.CB_RotationSpeed.Checked = true;
            this.CB_RotationSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_RotationSpeed.Location = new System.Drawing.Point(211, 35);
            this.CB_RotationSpeed.Name = "CB_RotationSpeed";
            this.CB_RotationSpeed.Size = new System.Drawing.Size(100, 17);
            this.CB_RotationSpeed.TabIndex = 8;
            this.CB_RotationSpeed.Text = "Rotation Speed";
            this.CB_RotationSpeed.UseVisualStyleBackColor = true;
            this.CB_RotationSpeed.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_Lifespan
            // 
            this.CB_Lifespan.AutoSize = true;
            this.CB_Lifespan.Checked = true;
            this.CB_Lifespan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_Lifespan.Location = new System.Drawing.Point(12, 35);
            this.CB_Lifespan.Name = "CB_Lifespan";
            this.CB_Lifespan.Size = new System.Drawing.Size(66, 17);
            this.CB_Lifespan.TabIndex = 10;
            this.CB_Lifespan.Text = "Lifespan";
            this.CB_Lifespan.UseVisualStyleBackColor = true;
            this.CB_Lifespan.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_AccelerationHeading
            // 
            this.CB_AccelerationHeading.AutoSize = true;
            this.CB_AccelerationHeading.Checked = true;
            this.CB_AccelerationHeading.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_AccelerationHeading.Location = new System.Drawing.Point(12, 196);
            this.CB_AccelerationHeading.Name = "CB_AccelerationHeading";
            this.CB_AccelerationHeading.Size = new System.Drawing.Size(128, 17);
            this.CB_AccelerationHeading.TabIndex = 11;
            this.CB_AccelerationHeading.Text = "Acceleration Heading";
            this.CB_AccelerationHeading.UseVisualStyleBackColor = true;
            this.CB_AccelerationHeading.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_RotationOffset
            // 
            this.CB_RotationOffset.AutoSize = true;
            this.CB_RotationOffset.Checked = true;
            this.CB_RotationOffset.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_RotationOffset.Location = new System.Drawing.Point(211, 58);
            this.CB_RotationOffset.Name = "CB_RotationOffset";
            this.CB_RotationOffset.Size = new System.Drawing.Size(97, 17);
            this.CB_RotationOffset.TabIndex = 12;
            this.CB_RotationOffset.Text = "Rotation Offset";
            this.CB_RotationOffset.UseVisualStyleBackColor = true;
            this.CB_RotationOffset.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_SpreadAngle
            // 
            this.CB_SpreadAngle.AutoSize = true;
            this.CB_SpreadAngle.Checked = true;
            this.CB_SpreadAngle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SpreadAngle.Location = new System.Drawing.Point(12, 104);
            this.CB_SpreadAngle.Name = "CB_SpreadAngle";
            this.CB_SpreadAngle.Size = new System.Drawing.Size(90, 17);
            this.CB_SpreadAngle.TabIndex = 13;
            this.CB_SpreadAngle.Text = "Spread Angle";
            this.CB_SpreadAngle.UseVisualStyleBackColor = true;
            this.CB_SpreadAngle.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_Heading
            // 
            this.CB_Heading.AutoSize = true;
            this.CB_Heading.Checked = true;
            this.CB_Heading.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_Heading.Location = new System.Drawing.Point(12, 81);
            this.CB_Heading.Name = "CB_Heading";
            this.CB_Heading.Size = new System.Drawing.Size(97, 17);
            this.CB_Heading.TabIndex = 14;
            this.CB_Heading.Text = "Effect Heading";
            this.CB_Heading.UseVisualStyleBackColor = true;
            this.CB_Heading.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_RandomizeColors
            // 
            this.CB_RandomizeColors.AutoSize = true;
            this.CB_RandomizeColors.Location = new System.Drawing.Point(211, 81);
            this.CB_RandomizeColors.Name = "CB_RandomizeColors";
            this.CB_RandomizeColors.Size = new System.Drawing.Size(159, 17);
            this.CB_RandomizeColors.TabIndex = 15;
            this.CB_RandomizeColors.Text = "Color Randomization Toggle";
            this.CB_RandomizeColors.UseVisualStyleBackColor = true;
            this.CB_RandomizeColors.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_SourceBlend
            // 
            this.CB_SourceBlend.AutoSize = true;
            this.CB_SourceBlend.Location = new System.Drawing.Point(211, 196);
            this.CB_SourceBlend.Name = "CB_SourceBlend";
            this.CB_SourceBlend.Size = new System.Drawing.Size(90, 17);
            this.CB_SourceBlend.TabIndex = 17;
            this.CB_SourceBlend.Text = "Source Blend";
            this.CB_SourceBlend.UseVisualStyleBackColor = true;
            this.CB_SourceBlend.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_AttachedToTarget
            // 
            this.CB_AttachedToTarget.AutoSize = true;
            this.CB_AttachedToTarget.Checked = true;
            this.CB_AttachedToTarget.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_AttachedToTarget.Location = new System.Drawing.Point(12, 58);
            this.CB_AttachedToTarget.Name = "CB_AttachedToTarget";
            this.CB_AttachedToTarget.Size = new System.Drawing.Size(151, 17);
            this.CB_AttachedToTarget.TabIndex = 18;
            this.CB_AttachedToTarget.Text = "Attached to Target Toggle";
            this.CB_AttachedToTarget.UseVisualStyleBackColor = true;
            this.CB_AttachedToTarget.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_VelocityAcceleration
            // 
            this.CB_VelocityAcceleration.AutoSize = true;
            this.CB_VelocityAcceleration.Checked = true;
            this.CB_VelocityAcceleration.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_VelocityAcceleration.Location = new System.Drawing.Point(12, 127);
            this.CB_VelocityAcceleration.Name = "CB_VelocityAcceleration";
            this.CB_VelocityAcceleration.Size = new System.Drawing.Size(194, 17);
            this.CB_VelocityAcceleration.TabIndex = 19;
            this.CB_VelocityAcceleration.Text = "Final Velocity / Acceleration Toggle";
            this.CB_VelocityAcceleration.UseVisualStyleBackColor = true;
            this.CB_VelocityAcceleration.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // CB_Acceleration
            // 
            this.CB_Acceleration.AutoSize = true;
            this.CB_Acceleration.Checked = true;
            this.CB_Acceleration.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_Acceleration.Location = new System.Drawing.Point(12, 219);
            this.CB_Acceleration.Name = "CB_Acceleration";
            this.CB_Acceleration.Size = new System.Drawing.Size(85, 17);
            this.CB_Acceleration.TabIndex = 20;
            this.CB_Acceleration.Text = "Acceleration";
            this.CB_Acceleration.UseVisualStyleBackColor = true;
            this.CB_Acceleration.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // BTN_CheckAll
            // 
            this.BTN_CheckAll.Location = new System.Drawing.Point(12, 243);
            this.BTN_CheckAll.Name = "BTN_CheckAll";
            this.BTN_CheckAll.Size = new System.Drawing.Size(170, 33);
            this.BTN_CheckAll.TabIndex = 21;
            this.BTN_CheckAll.Text = "Check All";
            this.BTN_CheckAll.UseVisualStyleBackColor = true;
            this.BTN_CheckAll.Click += new System.EventHandler(this.BTN_CheckAll_Click);
            // 
            // BTN_UncheckAll
            // 
            this.BTN_UncheckAll.Location = new System.Drawing.Point(189, 243);
            this.BTN_UncheckAll.Name = "BTN_UncheckAll";
            this.BTN_UncheckAll.Size = new System.Drawing.Size(170, 33);
            this.BTN_UncheckAll.TabIndex = 22;
            this.BTN_UncheckAll.Text = "Uncheck All";
            this.BTN_UncheckAll.UseVisualStyleBackColor = true;
            this.BTN_UncheckAll.Click += new System.EventHandler(this.BTN_UncheckAll_Click);
            // 
            // CB_DestinationBlend
            // 
            this.CB_DestinationBlend.AutoSize = true;
            this.CB_DestinationBlend.Location = new System.Drawing.Point(211, 219);
            this.CB_DestinationBlend.Name = "CB_DestinationBlend";
            this.CB_DestinationBlend.Size = new System.Drawing.Size(109, 17);
            this.CB_DestinationBlend.TabIndex = 23;
            this.CB_DestinationBlend.Text = "Destination Blend";
            this.CB_DestinationBlend.UseVisualStyleBackColor = true;
            this.CB_DestinationBlend.CheckedChanged += new System.EventHandler(this.Set);
            // 
            // OptionsWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 288);
            this.Controls.Add(this.CB_DestinationBlend);
            this.Controls.Add(this.BTN_UncheckAll);
            this.Controls.Add(this.BTN_CheckAll);
            this.Controls.Add(this.CB_Acceleration);
            this.Controls.Add(this.CB_VelocityAcceleration);
            this.Controls.Add(this.CB_AttachedToTarget);
            this.Controls.Add(this.CB_SourceBlend);
            this.Controls.Add(this.CB_RandomizeColors);
            this.Controls.Add(this.CB_Heading);
            this.Controls.Add(this.CB_SpreadAngle);
            this.Controls.Add(this.CB_RotationOffset);
            this.Controls.Add(this.CB_AccelerationHeading);
            this.Controls.Add(this.CB_Lifespan);
            this.Controls.Add(this.CB_RotationSpeed);
            this.Controls.Add(this.CB_SpeedF);
            this.Controls.Add(this.CB_SpeedI);
            this.Controls.Add(this.CB_ScaleF);
            this.Controls.Add(this.CB_ScaleI);
            this.Controls.Add(this.CB_ColorF);
            this.Controls.Add(this.CB_ColorI);
            this.Controls.Add(this.CB_PositionRange);
            this.Controls.Add(this.CB_NumParticles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OptionsWindow";
            this.Text = "Randomization Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox CB_NumParticles;
        private System.Windows.Forms.CheckBox CB_PositionRange;
        private System.Windows.Forms.CheckBox CB_ColorI;
        private System.Windows.Forms.CheckBox CB_ColorF;
        private System.Windows.Forms.CheckBox CB_ScaleI;
        private System.Windows.Forms.CheckBox CB_ScaleF;
        private System.Windows.Forms.CheckBox CB_SpeedI;
        private System.Windows.Forms.CheckBox CB_SpeedF;
        private System.Windows.Forms.CheckBox CB_RotationSpeed;
        private System.Windows.Forms.CheckBox CB_Lifespan;
        private System.Windows.Forms.CheckBox CB_AccelerationHeading;
        private System.Windows.Forms.CheckBox CB_RotationOffset;
        private System.Windows.Forms.CheckBox CB_SpreadAngle;
        private System.Windows.Forms.CheckBox CB_Heading;
        private System.Windows.Forms.CheckBox CB_RandomizeColors;
        private System.Windows.Forms.CheckBox CB_SourceBlend;
        private System.Windows.Forms.CheckBox CB_AttachedToTarget;
        private System.Windows.Forms.CheckBox CB_VelocityAcceleration;
        private System.Windows.Forms.CheckBox CB_Acceleration;
        private System.Windows.Forms.Button BTN_CheckAll;
        private System.Windows.Forms.Button BTN_UncheckAll;
        private System.Windows.Forms.CheckBox CB_DestinationBlend;
    }
}
