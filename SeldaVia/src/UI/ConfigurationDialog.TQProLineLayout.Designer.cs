using System;
using System.Windows.Forms;
using System.Drawing;

namespace SeldaVia.UI
{
    public partial class ConfigurationDialog : Form
    {

	private void InitializeComponentPart4()
        {
            this.TQSettingsTab.Controls.Add(this.groupBox2);
            this.TQSettingsTab.Controls.Add(this.label2);
            this.TQSettingsTab.Controls.Add(this.TQBox);
            this.TQSettingsTab.Controls.Add(this.StepperWorkingSpeedText);
            this.TQSettingsTab.Location = new System.Drawing.Point(4, 22);
            this.TQSettingsTab.Name = "TQSettingsTab";
            this.TQSettingsTab.Size = new System.Drawing.Size(714, 374);
            this.TQSettingsTab.TabIndex = 3;
            this.TQSettingsTab.Text = "TQ Settings";
            this.TQSettingsTab.UseVisualStyleBackColor = true;
            // 
            // StepperWorkingSpeed
            // 
            this.StepperWorkingSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StepperWorkingSpeed.Location = new System.Drawing.Point(13, 13);
            this.StepperWorkingSpeed.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.StepperWorkingSpeed.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.StepperWorkingSpeed.Name = "StepperWorkingSpeed";
            this.StepperWorkingSpeed.ReadOnly = true;
            this.StepperWorkingSpeed.RightToLeft = RightToLeft.No;
            this.StepperWorkingSpeed.Size = new System.Drawing.Size(94, 23);
            this.StepperWorkingSpeed.TabIndex = 19;
            this.StepperWorkingSpeed.Value = 20;
            // DisableAutoTrim_checkBox
            this.DisableAutoTrim_checkBox.AutoSize = true;
            this.DisableAutoTrim_checkBox.Location = new System.Drawing.Point(13, 118);
            this.DisableAutoTrim_checkBox.Name = "DisableAutoTrim_checkBox";
            this.DisableAutoTrim_checkBox.Size = new System.Drawing.Size(109, 17);
            this.DisableAutoTrim_checkBox.TabIndex = 18;
            this.DisableAutoTrim_checkBox.Text = "Disable Auto Trim";
            this.DisableAutoTrim_checkBox.UseVisualStyleBackColor = true;
            // ManualTrimUpDown
            this.ManualTrimUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ManualTrimUpDown.Location = new System.Drawing.Point(13, 79);
            this.ManualTrimUpDown.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.ManualTrimUpDown.Name = "ManualTrimUpDown";
            this.ManualTrimUpDown.ReadOnly = true;
            this.ManualTrimUpDown.RightToLeft = RightToLeft.No;
            this.ManualTrimUpDown.Size = new System.Drawing.Size(94, 23);
            this.ManualTrimUpDown.TabIndex = 17;
            this.ManualTrimUpDown.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // ManualTrim_label
            this.ManualTrim_label.AutoSize = true;
            this.ManualTrim_label.Location = new System.Drawing.Point(113, 83);
            this.ManualTrim_label.Name = "ManualTrim_label";
            this.ManualTrim_label.Size = new System.Drawing.Size(107, 13);
            this.ManualTrim_label.TabIndex = 16;
            this.ManualTrim_label.Text = "Manual trim threshold";
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(528, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 13);
            this.label15.TabIndex = 14;
            this.label15.Text = "IO Version";
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(338, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(109, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "TQ version engraving";
            // pictureBox2
            this.pictureBox2.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(531, 30);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(163, 243);
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            // pictureBox1
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(341, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(163, 243);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // motorCalibration_UpDown
            this.motorCalibration_UpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorCalibration_UpDown.Location = new System.Drawing.Point(13, 46);
            this.motorCalibration_UpDown.Maximum = 20;
            this.motorCalibration_UpDown.Minimum = -20;
            this.motorCalibration_UpDown.Name = "motorCalibration_UpDown";
            this.motorCalibration_UpDown.ReadOnly = true;
            this.motorCalibration_UpDown.RightToLeft = RightToLeft.No;
            this.motorCalibration_UpDown.Size = new System.Drawing.Size(94, 23);
            this.motorCalibration_UpDown.TabIndex = 10;
            this.motorCalibration_UpDown.ValueChanged += new System.EventHandler(this.MotorCalibration_UpDown_ValueChanged);
            // groupBox2
            this.groupBox2.Controls.Add(this.TQ2020);
            this.groupBox2.Controls.Add(this.TQ2015);
            this.groupBox2.Controls.Add(this.TQ2014);
            this.groupBox2.Controls.Add(this.TQ2013);
            this.groupBox2.Controls.Add(this.TQ2012);
            this.groupBox2.Location = new System.Drawing.Point(11, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 132);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "TQ Version";
            // 
            // TQ2020
            // 
            this.TQ2020.AutoSize = true;
            this.TQ2020.Location = new System.Drawing.Point(9, 109);
            this.TQ2020.Name = "TQ2020";
            this.TQ2020.Size = new System.Drawing.Size(87, 17);
            this.TQ2020.TabIndex = 6;
            this.TQ2020.Text = "2020 Version";
            this.TQ2020.UseVisualStyleBackColor = true;
            this.TQ2020.CheckedChanged += new System.EventHandler(this.TQ2020_CheckedChanged);
            // 
            // TQ2015
            // 
            this.TQ2015.AutoSize = true;
            this.TQ2015.Location = new System.Drawing.Point(9, 86);
            this.TQ2015.Name = "TQ2015";
            this.TQ2015.Size = new System.Drawing.Size(87, 17);
            this.TQ2015.TabIndex = 5;
            this.TQ2015.Text = "2015 Version";
            this.TQ2015.UseVisualStyleBackColor = true;
            this.TQ2015.CheckedChanged += new System.EventHandler(this.TQ2015_CheckedChanged);
            // TQ2014
            // 
            this.TQ2014.AutoSize = true;
            this.TQ2014.Location = new System.Drawing.Point(9, 63);
            this.TQ2014.Name = "TQ2014";
            this.TQ2014.Size = new System.Drawing.Size(87, 17);
            this.TQ2014.TabIndex = 4;
            this.TQ2014.Text = "2014 Version";
            this.TQ2014.UseVisualStyleBackColor = true;
            this.TQ2014.CheckedChanged += new System.EventHandler(this.TQ2014_CheckedChanged);
            // 
            // TQ2013
            // 
            this.TQ2013.AutoSize = true;
            this.TQ2013.Location = new System.Drawing.Point(9, 40);
            this.TQ2013.Name = "TQ2013";
            this.TQ2013.Size = new System.Drawing.Size(87, 17);
            this.TQ2013.TabIndex = 3;
            this.TQ2013.Text = "2013 Version";
            this.TQ2013.UseVisualStyleBackColor = true;
            this.TQ2013.CheckedChanged += new System.EventHandler(this.TQ2013_CheckedChanged);
            // 
            // TQ2012
            // 
            this.TQ2012.AutoSize = true;
            this.TQ2012.Checked = true;
            this.TQ2012.Location = new System.Drawing.Point(9, 19);
            this.TQ2012.Name = "TQ2012";
            this.TQ2012.Size = new System.Drawing.Size(87, 17);
            this.TQ2012.TabIndex = 2;
            this.TQ2012.TabStop = true;
            this.TQ2012.Text = "2012 Version";
            this.TQ2012.UseVisualStyleBackColor = true;
            this.TQ2012.CheckedChanged += new System.EventHandler(this.TQ2012_CheckedChanged);
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(113, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "\"0\" Position Calibration Value";
            // 
            // StepperWorkingSpeedText
            // 
            this.StepperWorkingSpeedText.AutoSize = true;
            this.StepperWorkingSpeedText.Location = new System.Drawing.Point(113, 18);
            this.StepperWorkingSpeedText.Name = "StepperWorkingSpeedText";
            this.StepperWorkingSpeedText.Size = new System.Drawing.Size(151, 13);
            this.StepperWorkingSpeedText.TabIndex = 2;
            this.StepperWorkingSpeedText.Text = "Stepper Motor Working Speed";
            
            
            this.SDK_calibrationTab.Controls.Add(this.ElevTRIM_groupBox);
            this.SDK_calibrationTab.Controls.Add(this.TQLever2_groupBox);
            this.SDK_calibrationTab.Controls.Add(this.SpeedBrakeUseCalibration_checkBox);
            this.SDK_calibrationTab.Controls.Add(this.TQLever1_groupBox);
            this.SDK_calibrationTab.Controls.Add(this.Flaps_groupBox);
            this.SDK_calibrationTab.Controls.Add(this.TQTrimUseCalibration_checkBox);
            this.SDK_calibrationTab.Controls.Add(this.TQLever2UseCalibration_checkBox);
            this.SDK_calibrationTab.Controls.Add(this.FlapsUseCalibration_checkBox);
            this.SDK_calibrationTab.Controls.Add(this.TQLever1UseCalibration_checkBox);
            this.SDK_calibrationTab.Controls.Add(this.SpeedBrake_groupBox);
            this.SDK_calibrationTab.Location = new System.Drawing.Point(4, 22);
            this.SDK_calibrationTab.Name = "SDK_calibrationTab";
            this.SDK_calibrationTab.Size = new System.Drawing.Size(714, 374);
            this.SDK_calibrationTab.TabIndex = 5;
            this.SDK_calibrationTab.Text = "SDK Calibration";
            this.SDK_calibrationTab.UseVisualStyleBackColor = true;
            
            // 
            // ElevTRIM_groupBox
            // 
            this.ElevTRIM_groupBox.BackColor = Color.LemonChiffon;
            this.ElevTRIM_groupBox.Controls.Add(this.TQElevTRIM40DNValue);
            this.ElevTRIM_groupBox.Controls.Add(this.TQElevTRIM0Value);
            this.ElevTRIM_groupBox.Controls.Add(this.TQElevTRIM135UPValue);
            this.ElevTRIM_groupBox.Controls.Add(this.TQElevTRIM80UPValue);
            this.ElevTRIM_groupBox.Controls.Add(this.TQElevTRIM40UPValue);
            this.ElevTRIM_groupBox.Controls.Add(this.TQElevTRIM40DN_Set_button);
            this.ElevTRIM_groupBox.Controls.Add(this.TQElevTRIM0_Set_button);
            this.ElevTRIM_groupBox.Controls.Add(this.TQElevTRIM40UP_Set_button);
            this.ElevTRIM_groupBox.Controls.Add(this.TQElevTRIM180UP_Set_button);
            this.ElevTRIM_groupBox.Controls.Add(this.TQElevTRIM135UP_Set_button);
            this.ElevTRIM_groupBox.Controls.Add(this.ElevTRIM_CurrentValue);
            this.ElevTRIM_groupBox.Location = new System.Drawing.Point(432, 34);
            this.ElevTRIM_groupBox.Name = "ElevTRIM_groupBox";
            this.ElevTRIM_groupBox.Size = new System.Drawing.Size(135, 331);
            this.ElevTRIM_groupBox.TabIndex = 8;
            this.ElevTRIM_groupBox.TabStop = false;
            this.ElevTRIM_groupBox.Text = "Elevator TRIM";
            // 
            // TQElevTRIM40DNValue
            // 
            this.TQElevTRIM40DNValue.Location = new System.Drawing.Point(83, 244);
            this.TQElevTRIM40DNValue.Name = "TQElevTRIM40DNValue";
            this.TQElevTRIM40DNValue.Size = new System.Drawing.Size(45, 20);
            this.TQElevTRIM40DNValue.TabIndex = 19;
            this.TQElevTRIM40DNValue.Text = "4";
            this.TQElevTRIM40DNValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQElevTRIM0Value
            // 
            this.TQElevTRIM0Value.Location = new System.Drawing.Point(83, 197);
            this.TQElevTRIM0Value.Name = "TQElevTRIM0Value";
            this.TQElevTRIM0Value.ReadOnly = true;
            this.TQElevTRIM0Value.Size = new System.Drawing.Size(45, 20);
            this.TQElevTRIM0Value.TabIndex = 18;
            this.TQElevTRIM0Value.Text = "0";
            this.TQElevTRIM0Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQElevTRIM135UPValue
            // 
            this.TQElevTRIM135UPValue.Location = new System.Drawing.Point(83, 53);
            this.TQElevTRIM135UPValue.Name = "TQElevTRIM135UPValue";
            this.TQElevTRIM135UPValue.ReadOnly = true;
            this.TQElevTRIM135UPValue.Size = new System.Drawing.Size(45, 20);
            this.TQElevTRIM135UPValue.TabIndex = 17;
            this.TQElevTRIM135UPValue.Text = "0";
            this.TQElevTRIM135UPValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQElevTRIM80UPValue
            // 
            this.TQElevTRIM80UPValue.Location = new System.Drawing.Point(83, 101);
            this.TQElevTRIM80UPValue.Name = "TQElevTRIM80UPValue";
            this.TQElevTRIM80UPValue.ReadOnly = true;
            this.TQElevTRIM80UPValue.Size = new System.Drawing.Size(45, 20);
            this.TQElevTRIM80UPValue.TabIndex = 16;
            this.TQElevTRIM80UPValue.Text = "0";
            this.TQElevTRIM80UPValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQElevTRIM40UPValue
            // 
            this.TQElevTRIM40UPValue.Location = new System.Drawing.Point(83, 149);
            this.TQElevTRIM40UPValue.Name = "TQElevTRIM40UPValue";
            this.TQElevTRIM40UPValue.ReadOnly = true;
            this.TQElevTRIM40UPValue.Size = new System.Drawing.Size(45, 20);
            this.TQElevTRIM40UPValue.TabIndex = 15;
            this.TQElevTRIM40UPValue.Text = "0";
            this.TQElevTRIM40UPValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQElevTRIM40DN_Set_button
            // 
            this.TQElevTRIM40DN_Set_button.Location = new System.Drawing.Point(7, 243);
            this.TQElevTRIM40DN_Set_button.Name = "TQElevTRIM40DN_Set_button";
            this.TQElevTRIM40DN_Set_button.Size = new System.Drawing.Size(70, 23);
            this.TQElevTRIM40DN_Set_button.TabIndex = 13;
            this.TQElevTRIM40DN_Set_button.Text = "Set 4DN";
            this.TQElevTRIM40DN_Set_button.UseVisualStyleBackColor = true;
            this.TQElevTRIM40DN_Set_button.Click += new System.EventHandler(this.TQElevTRIM40DN_Set_button_Click);
            // 
            // TQElevTRIM0_Set_button
            // 
            this.TQElevTRIM0_Set_button.Location = new System.Drawing.Point(7, 196);
            this.TQElevTRIM0_Set_button.Name = "TQElevTRIM0_Set_button";
            this.TQElevTRIM0_Set_button.Size = new System.Drawing.Size(70, 23);
            this.TQElevTRIM0_Set_button.TabIndex = 12;
            this.TQElevTRIM0_Set_button.Text = "Set 0";
            this.TQElevTRIM0_Set_button.UseVisualStyleBackColor = true;
            this.TQElevTRIM0_Set_button.Click += new System.EventHandler(this.TQElevTRIM0_Set_button_Click);
            // 
            // TQElevTRIM40UP_Set_button
            // 
            this.TQElevTRIM40UP_Set_button.Location = new System.Drawing.Point(7, 148);
            this.TQElevTRIM40UP_Set_button.Name = "TQElevTRIM40UP_Set_button";
            this.TQElevTRIM40UP_Set_button.Size = new System.Drawing.Size(70, 23);
            this.TQElevTRIM40UP_Set_button.TabIndex = 11;
            this.TQElevTRIM40UP_Set_button.Text = "Set 4UP";
            this.TQElevTRIM40UP_Set_button.UseVisualStyleBackColor = true;
            this.TQElevTRIM40UP_Set_button.Click += new System.EventHandler(this.TQElevTRIM40UP_Set_button_Click);
            // 
            // TQElevTRIM180UP_Set_button
            // 
            this.TQElevTRIM180UP_Set_button.Location = new System.Drawing.Point(7, 100);
            this.TQElevTRIM180UP_Set_button.Name = "TQElevTRIM180UP_Set_button";
            this.TQElevTRIM180UP_Set_button.Size = new System.Drawing.Size(70, 23);
            this.TQElevTRIM180UP_Set_button.TabIndex = 10;
            this.TQElevTRIM180UP_Set_button.Text = "Set 8UP";
            this.TQElevTRIM180UP_Set_button.UseVisualStyleBackColor = true;
            this.TQElevTRIM180UP_Set_button.Click += new System.EventHandler(this.TQElevTRIM180UP_Set_button_Click);
            // 
            // TQElevTRIM135UP_Set_button
            // 
            this.TQElevTRIM135UP_Set_button.Location = new System.Drawing.Point(7, 52);
            this.TQElevTRIM135UP_Set_button.Name = "TQElevTRIM135UP_Set_button";
            this.TQElevTRIM135UP_Set_button.Size = new System.Drawing.Size(70, 23);
            this.TQElevTRIM135UP_Set_button.TabIndex = 9;
            this.TQElevTRIM135UP_Set_button.Text = "Set 13.5UP";
            this.TQElevTRIM135UP_Set_button.UseVisualStyleBackColor = true;
            this.TQElevTRIM135UP_Set_button.Click += new System.EventHandler(this.TQElevTRIM135UP_Set_button_Click);
            // 
            // ElevTRIM_CurrentValue
            // 
            this.ElevTRIM_CurrentValue.Location = new System.Drawing.Point(83, 23);
            this.ElevTRIM_CurrentValue.Name = "ElevTRIM_CurrentValue";
            this.ElevTRIM_CurrentValue.ReadOnly = true;
            this.ElevTRIM_CurrentValue.Size = new System.Drawing.Size(45, 20);
            this.ElevTRIM_CurrentValue.TabIndex = 8;
            // 
            // TQLever2_groupBox
            // 
            this.TQLever2_groupBox.BackColor = Color.LemonChiffon;
            this.TQLever2_groupBox.Controls.Add(this.label19);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2_Error);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2_RevFULLValue);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2_RevIDLEValue);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2_IDLEValue);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2_TOGAValue);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2_FLEXValue);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2_CLValue);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2RevIDLE_Set_button);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2RevFULL_Set_button);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2IDLE_Set_button);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2CL_Set_button);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2FLEX_Set_button);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2TOGA_Set_button);
            this.TQLever2_groupBox.Controls.Add(this.TQLever2_CurrentValue);
            this.TQLever2_groupBox.Location = new System.Drawing.Point(575, 34);
            this.TQLever2_groupBox.Name = "TQLever2_groupBox";
            this.TQLever2_groupBox.Size = new System.Drawing.Size(130, 331);
            this.TQLever2_groupBox.TabIndex = 7;
            this.TQLever2_groupBox.TabStop = false;
            this.TQLever2_groupBox.Text = "TQ Lever 2";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(13, 280);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 13);
            this.label19.TabIndex = 25;
            this.label19.Text = "Error around position";
            // 
            // TQLever2_Error
            // 
            this.TQLever2_Error.Location = new System.Drawing.Point(45, 300);
            this.TQLever2_Error.Name = "TQLever2_Error";
            this.TQLever2_Error.Size = new System.Drawing.Size(45, 20);
            this.TQLever2_Error.TabIndex = 23;
            this.TQLever2_Error.Text = "6";
            this.TQLever2_Error.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever2_RevFULLValue
            // 
            this.TQLever2_RevFULLValue.Location = new System.Drawing.Point(79, 246);
            this.TQLever2_RevFULLValue.Name = "TQLever2_RevFULLValue";
            this.TQLever2_RevFULLValue.ReadOnly = true;
            this.TQLever2_RevFULLValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever2_RevFULLValue.TabIndex = 22;
            this.TQLever2_RevFULLValue.Text = "0";
            this.TQLever2_RevFULLValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever2_RevIDLEValue
            // 
            this.TQLever2_RevIDLEValue.Location = new System.Drawing.Point(79, 207);
            this.TQLever2_RevIDLEValue.Name = "TQLever2_RevIDLEValue";
            this.TQLever2_RevIDLEValue.ReadOnly = true;
            this.TQLever2_RevIDLEValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever2_RevIDLEValue.TabIndex = 21;
            this.TQLever2_RevIDLEValue.Text = "0";
            this.TQLever2_RevIDLEValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever2_IDLEValue
            // 
            this.TQLever2_IDLEValue.Location = new System.Drawing.Point(79, 169);
            this.TQLever2_IDLEValue.Name = "TQLever2_IDLEValue";
            this.TQLever2_IDLEValue.ReadOnly = true;
            this.TQLever2_IDLEValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever2_IDLEValue.TabIndex = 20;
            this.TQLever2_IDLEValue.Text = "0";
            this.TQLever2_IDLEValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever2_TOGAValue
            // 
            this.TQLever2_TOGAValue.Location = new System.Drawing.Point(79, 53);
            this.TQLever2_TOGAValue.Name = "TQLever2_TOGAValue";
            this.TQLever2_TOGAValue.ReadOnly = true;
            this.TQLever2_TOGAValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever2_TOGAValue.TabIndex = 19;
            this.TQLever2_TOGAValue.Text = "0";
            this.TQLever2_TOGAValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever2_FLEXValue
            // 
            this.TQLever2_FLEXValue.Location = new System.Drawing.Point(79, 93);
            this.TQLever2_FLEXValue.Name = "TQLever2_FLEXValue";
            this.TQLever2_FLEXValue.ReadOnly = true;
            this.TQLever2_FLEXValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever2_FLEXValue.TabIndex = 18;
            this.TQLever2_FLEXValue.Text = "0";
            this.TQLever2_FLEXValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever2_CLValue
            // 
            this.TQLever2_CLValue.Location = new System.Drawing.Point(79, 131);
            this.TQLever2_CLValue.Name = "TQLever2_CLValue";
            this.TQLever2_CLValue.ReadOnly = true;
            this.TQLever2_CLValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever2_CLValue.TabIndex = 17;
            this.TQLever2_CLValue.Text = "0";
            this.TQLever2_CLValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever2RevIDLE_Set_button
            // 
            this.TQLever2RevIDLE_Set_button.Location = new System.Drawing.Point(8, 204);
            this.TQLever2RevIDLE_Set_button.Name = "TQLever2RevIDLE_Set_button";
            this.TQLever2RevIDLE_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever2RevIDLE_Set_button.TabIndex = 15;
            this.TQLever2RevIDLE_Set_button.Text = "Rev IDLE";
            this.TQLever2RevIDLE_Set_button.UseVisualStyleBackColor = true;
            this.TQLever2RevIDLE_Set_button.Click += new System.EventHandler(this.TQLever2RevIDLE_Set_button_Click);
            // 
            // TQLever2RevFULL_Set_button
            // 
            this.TQLever2RevFULL_Set_button.Location = new System.Drawing.Point(8, 243);
            this.TQLever2RevFULL_Set_button.Name = "TQLever2RevFULL_Set_button";
            this.TQLever2RevFULL_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever2RevFULL_Set_button.TabIndex = 13;
            this.TQLever2RevFULL_Set_button.Text = "Rev FULL";
            this.TQLever2RevFULL_Set_button.UseVisualStyleBackColor = true;
            this.TQLever2RevFULL_Set_button.Click += new System.EventHandler(this.TQLever2RevFULL_Set_button_Click);
            // 
            // TQLever2IDLE_Set_button
            // 
            this.TQLever2IDLE_Set_button.Location = new System.Drawing.Point(8, 166);
            this.TQLever2IDLE_Set_button.Name = "TQLever2IDLE_Set_button";
            this.TQLever2IDLE_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever2IDLE_Set_button.TabIndex = 12;
            this.TQLever2IDLE_Set_button.TabStop = false;
            this.TQLever2IDLE_Set_button.Text = "IDLE";
            this.TQLever2IDLE_Set_button.UseVisualStyleBackColor = true;
            this.TQLever2IDLE_Set_button.Click += new System.EventHandler(this.TQLever2IDLE_Set_button_Click);
            // 
            // TQLever2CL_Set_button
            // 
            this.TQLever2CL_Set_button.Location = new System.Drawing.Point(8, 128);
            this.TQLever2CL_Set_button.Name = "TQLever2CL_Set_button";
            this.TQLever2CL_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever2CL_Set_button.TabIndex = 11;
            this.TQLever2CL_Set_button.Text = "CL";
            this.TQLever2CL_Set_button.UseVisualStyleBackColor = true;
            this.TQLever2CL_Set_button.Click += new System.EventHandler(this.TQLever2CL_Set_button_Click);
            // 
            // TQLever2FLEX_Set_button
            // 
            this.TQLever2FLEX_Set_button.Location = new System.Drawing.Point(8, 90);
            this.TQLever2FLEX_Set_button.Name = "TQLever2FLEX_Set_button";
            this.TQLever2FLEX_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever2FLEX_Set_button.TabIndex = 10;
            this.TQLever2FLEX_Set_button.Text = "FLEX";
            this.TQLever2FLEX_Set_button.UseVisualStyleBackColor = true;
            this.TQLever2FLEX_Set_button.Click += new System.EventHandler(this.TQLever2FLEX_Set_button_Click);
            // 
            // TQLever2TOGA_Set_button
            // 
            this.TQLever2TOGA_Set_button.Location = new System.Drawing.Point(8, 52);
            this.TQLever2TOGA_Set_button.Name = "TQLever2TOGA_Set_button";
            this.TQLever2TOGA_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever2TOGA_Set_button.TabIndex = 9;
            this.TQLever2TOGA_Set_button.Text = "TOGA";
            this.TQLever2TOGA_Set_button.UseVisualStyleBackColor = true;
            this.TQLever2TOGA_Set_button.Click += new System.EventHandler(this.TQLever2TOGA_Set_button_Click);
            // 
            // TQLever2_CurrentValue
            // 
            this.TQLever2_CurrentValue.Location = new System.Drawing.Point(79, 23);
            this.TQLever2_CurrentValue.Name = "TQLever2_CurrentValue";
            this.TQLever2_CurrentValue.ReadOnly = true;
            this.TQLever2_CurrentValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever2_CurrentValue.TabIndex = 8;
            // 
            // SpeedBrakeUseCalibration_checkBox
            // 
            this.SpeedBrakeUseCalibration_checkBox.AutoSize = true;
            this.SpeedBrakeUseCalibration_checkBox.Location = new System.Drawing.Point(7, 11);
            this.SpeedBrakeUseCalibration_checkBox.Name = "SpeedBrakeUseCalibration_checkBox";
            this.SpeedBrakeUseCalibration_checkBox.Size = new System.Drawing.Size(96, 17);
            this.SpeedBrakeUseCalibration_checkBox.TabIndex = 9;
            this.SpeedBrakeUseCalibration_checkBox.Text = "Use calibration";
            this.SpeedBrakeUseCalibration_checkBox.UseVisualStyleBackColor = true;
            this.SpeedBrakeUseCalibration_checkBox.CheckedChanged += new System.EventHandler(this.SpeedBrakeUseCalibration_checkBox_CheckedChanged);
            // 
            // TQLever1_groupBox
            // 
            this.TQLever1_groupBox.BackColor = Color.LemonChiffon;
            this.TQLever1_groupBox.Controls.Add(this.label18);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1_Error);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1_RevFULLValue);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1_RevIDLEValue);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1_IDLEValue);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1_TOGAValue);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1_FLEXValue);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1_CLValue);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1RevIDLE_Set_button);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1RevFULL_Set_button);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1IDLE_Set_button);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1CL_Set_button);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1FLEX_Set_button);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1TOGA_Set_button);
            this.TQLever1_groupBox.Controls.Add(this.TQLever1_CurrentValue);
            this.TQLever1_groupBox.Location = new System.Drawing.Point(294, 34);
            this.TQLever1_groupBox.Name = "TQLever1_groupBox";
            this.TQLever1_groupBox.Size = new System.Drawing.Size(130, 331);
            this.TQLever1_groupBox.TabIndex = 6;
            this.TQLever1_groupBox.TabStop = false;
            this.TQLever1_groupBox.Text = "TQ Lever 1";
            this.TQLever1_groupBox.Enter += new System.EventHandler(this.TQLever1_groupBox_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(14, 280);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(104, 13);
            this.label18.TabIndex = 25;
            this.label18.Text = "Error around position";
            // 
            // TQLever1_Error
            // 
            this.TQLever1_Error.Location = new System.Drawing.Point(41, 300);
            this.TQLever1_Error.Name = "TQLever1_Error";
            this.TQLever1_Error.Size = new System.Drawing.Size(45, 20);
            this.TQLever1_Error.TabIndex = 22;
            this.TQLever1_Error.Text = "6";
            this.TQLever1_Error.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever1_RevFULLValue
            // 
            this.TQLever1_RevFULLValue.Location = new System.Drawing.Point(79, 246);
            this.TQLever1_RevFULLValue.Name = "TQLever1_RevFULLValue";
            this.TQLever1_RevFULLValue.ReadOnly = true;
            this.TQLever1_RevFULLValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever1_RevFULLValue.TabIndex = 21;
            this.TQLever1_RevFULLValue.Text = "0";
            this.TQLever1_RevFULLValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever1_RevIDLEValue
            // 
            this.TQLever1_RevIDLEValue.Location = new System.Drawing.Point(79, 207);
            this.TQLever1_RevIDLEValue.Name = "TQLever1_RevIDLEValue";
            this.TQLever1_RevIDLEValue.ReadOnly = true;
            this.TQLever1_RevIDLEValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever1_RevIDLEValue.TabIndex = 20;
            this.TQLever1_RevIDLEValue.Text = "0";
            this.TQLever1_RevIDLEValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever1_IDLEValue
            // 
            this.TQLever1_IDLEValue.Location = new System.Drawing.Point(79, 169);
            this.TQLever1_IDLEValue.Name = "TQLever1_IDLEValue";
            this.TQLever1_IDLEValue.ReadOnly = true;
            this.TQLever1_IDLEValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever1_IDLEValue.TabIndex = 19;
            this.TQLever1_IDLEValue.Text = "0";
            this.TQLever1_IDLEValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever1_TOGAValue
            // 
            this.TQLever1_TOGAValue.Location = new System.Drawing.Point(79, 53);
            this.TQLever1_TOGAValue.Name = "TQLever1_TOGAValue";
            this.TQLever1_TOGAValue.ReadOnly = true;
            this.TQLever1_TOGAValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever1_TOGAValue.TabIndex = 18;
            this.TQLever1_TOGAValue.Text = "0";
            this.TQLever1_TOGAValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever1_FLEXValue
            // 
            this.TQLever1_FLEXValue.Location = new System.Drawing.Point(79, 93);
            this.TQLever1_FLEXValue.Name = "TQLever1_FLEXValue";
            this.TQLever1_FLEXValue.ReadOnly = true;
            this.TQLever1_FLEXValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever1_FLEXValue.TabIndex = 17;
            this.TQLever1_FLEXValue.Text = "0";
            this.TQLever1_FLEXValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever1_CLValue
            // 
            this.TQLever1_CLValue.Location = new System.Drawing.Point(79, 131);
            this.TQLever1_CLValue.Name = "TQLever1_CLValue";
            this.TQLever1_CLValue.ReadOnly = true;
            this.TQLever1_CLValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever1_CLValue.TabIndex = 16;
            this.TQLever1_CLValue.Text = "0";
            this.TQLever1_CLValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TQLever1RevIDLE_Set_button
            // 
            this.TQLever1RevIDLE_Set_button.Location = new System.Drawing.Point(8, 204);
            this.TQLever1RevIDLE_Set_button.Name = "TQLever1RevIDLE_Set_button";
            this.TQLever1RevIDLE_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever1RevIDLE_Set_button.TabIndex = 14;
            this.TQLever1RevIDLE_Set_button.Text = "Rev IDLE";
            this.TQLever1RevIDLE_Set_button.UseVisualStyleBackColor = true;
            this.TQLever1RevIDLE_Set_button.Click += new System.EventHandler(this.TQLever1RevIDLE_Set_button_Click);
            // 
            // TQLever1RevFULL_Set_button
            // 
            this.TQLever1RevFULL_Set_button.Location = new System.Drawing.Point(8, 243);
            this.TQLever1RevFULL_Set_button.Name = "TQLever1RevFULL_Set_button";
            this.TQLever1RevFULL_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever1RevFULL_Set_button.TabIndex = 13;
            this.TQLever1RevFULL_Set_button.Text = "Rev FULL";
            this.TQLever1RevFULL_Set_button.UseVisualStyleBackColor = true;
            this.TQLever1RevFULL_Set_button.Click += new System.EventHandler(this.TQLever1RevFULL_Set_button_Click);
            // 
            // TQLever1IDLE_Set_button
            // 
            this.TQLever1IDLE_Set_button.Location = new System.Drawing.Point(8, 166);
            this.TQLever1IDLE_Set_button.Name = "TQLever1IDLE_Set_button";
            this.TQLever1IDLE_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever1IDLE_Set_button.TabIndex = 12;
            this.TQLever1IDLE_Set_button.Text = "IDLE";
            this.TQLever1IDLE_Set_button.UseVisualStyleBackColor = true;
            this.TQLever1IDLE_Set_button.Click += new System.EventHandler(this.TQLever1IDLE_Set_button_Click);
            // 
            // TQLever1CL_Set_button
            // 
            this.TQLever1CL_Set_button.Location = new System.Drawing.Point(8, 128);
            this.TQLever1CL_Set_button.Name = "TQLever1CL_Set_button";
            this.TQLever1CL_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever1CL_Set_button.TabIndex = 11;
            this.TQLever1CL_Set_button.Text = "CL";
            this.TQLever1CL_Set_button.UseVisualStyleBackColor = true;
            this.TQLever1CL_Set_button.Click += new System.EventHandler(this.TQLever1CL_Set_button_Click);
            // 
            // TQLever1FLEX_Set_button
            // 
            this.TQLever1FLEX_Set_button.Location = new System.Drawing.Point(8, 90);
            this.TQLever1FLEX_Set_button.Name = "TQLever1FLEX_Set_button";
            this.TQLever1FLEX_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever1FLEX_Set_button.TabIndex = 10;
            this.TQLever1FLEX_Set_button.Text = "FLEX";
            this.TQLever1FLEX_Set_button.UseVisualStyleBackColor = true;
            this.TQLever1FLEX_Set_button.Click += new System.EventHandler(this.TQLever1FLEX_Set_button_Click);
            // 
            // TQLever1TOGA_Set_button
            // 
            this.TQLever1TOGA_Set_button.Location = new System.Drawing.Point(8, 52);
            this.TQLever1TOGA_Set_button.Name = "TQLever1TOGA_Set_button";
            this.TQLever1TOGA_Set_button.Size = new System.Drawing.Size(65, 23);
            this.TQLever1TOGA_Set_button.TabIndex = 9;
            this.TQLever1TOGA_Set_button.Text = "TOGA";
            this.TQLever1TOGA_Set_button.UseVisualStyleBackColor = true;
            this.TQLever1TOGA_Set_button.Click += new System.EventHandler(this.TQLever1TOGA_Set_button_Click);
            // 
            // TQLever1_CurrentValue
            // 
            this.TQLever1_CurrentValue.Location = new System.Drawing.Point(79, 23);
            this.TQLever1_CurrentValue.Name = "TQLever1_CurrentValue";
            this.TQLever1_CurrentValue.ReadOnly = true;
            this.TQLever1_CurrentValue.Size = new System.Drawing.Size(45, 20);
            this.TQLever1_CurrentValue.TabIndex = 8;
            // 
            // Flaps_groupBox
            // 
            this.Flaps_groupBox.BackColor = Color.LemonChiffon;
            this.Flaps_groupBox.Controls.Add(this.label17);
            this.Flaps_groupBox.Controls.Add(this.Flaps_Error);
            this.Flaps_groupBox.Controls.Add(this.Flaps_SetFullValue);
            this.Flaps_groupBox.Controls.Add(this.Flaps_Set3Value);
            this.Flaps_groupBox.Controls.Add(this.Flaps_SetUpValue);
            this.Flaps_groupBox.Controls.Add(this.Flaps_Set1Value);
            this.Flaps_groupBox.Controls.Add(this.Flaps_Set2Value);
            this.Flaps_groupBox.Controls.Add(this.FlapsSetFULL_button);
            this.Flaps_groupBox.Controls.Add(this.FlapsSet3_button);
            this.Flaps_groupBox.Controls.Add(this.FlapsSet2_button);
            this.Flaps_groupBox.Controls.Add(this.FlapsSet1_button);
            this.Flaps_groupBox.Controls.Add(this.FlapsSetUP_button);
            this.Flaps_groupBox.Controls.Add(this.Flaps_CurrentValue);
            this.Flaps_groupBox.Location = new System.Drawing.Point(161, 34);
            this.Flaps_groupBox.Name = "Flaps_groupBox";
            this.Flaps_groupBox.Size = new System.Drawing.Size(125, 331);
            this.Flaps_groupBox.TabIndex = 5;
            this.Flaps_groupBox.TabStop = false;
            this.Flaps_groupBox.Text = "FLAPS";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 280);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(104, 13);
            this.label17.TabIndex = 24;
            this.label17.Text = "Error around position";
            // 
            // Flaps_Error
            // 
            this.Flaps_Error.Location = new System.Drawing.Point(42, 300);
            this.Flaps_Error.Name = "Flaps_Error";
            this.Flaps_Error.Size = new System.Drawing.Size(45, 20);
            this.Flaps_Error.TabIndex = 20;
            this.Flaps_Error.Text = "6";
            this.Flaps_Error.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Flaps_SetFullValue
            // 
            this.Flaps_SetFullValue.Location = new System.Drawing.Point(74, 244);
            this.Flaps_SetFullValue.Name = "Flaps_SetFullValue";
            this.Flaps_SetFullValue.ReadOnly = true;
            this.Flaps_SetFullValue.Size = new System.Drawing.Size(45, 20);
            this.Flaps_SetFullValue.TabIndex = 19;
            this.Flaps_SetFullValue.Text = "0";
            this.Flaps_SetFullValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Flaps_Set3Value
            // 
            this.Flaps_Set3Value.Location = new System.Drawing.Point(74, 197);
            this.Flaps_Set3Value.Name = "Flaps_Set3Value";
            this.Flaps_Set3Value.ReadOnly = true;
            this.Flaps_Set3Value.Size = new System.Drawing.Size(45, 20);
            this.Flaps_Set3Value.TabIndex = 18;
            this.Flaps_Set3Value.Text = "0";
            this.Flaps_Set3Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Flaps_SetUpValue
            // 
            this.Flaps_SetUpValue.Location = new System.Drawing.Point(74, 53);
            this.Flaps_SetUpValue.Name = "Flaps_SetUpValue";
            this.Flaps_SetUpValue.ReadOnly = true;
            this.Flaps_SetUpValue.Size = new System.Drawing.Size(45, 20);
            this.Flaps_SetUpValue.TabIndex = 17;
            this.Flaps_SetUpValue.Text = "0";
            this.Flaps_SetUpValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Flaps_Set1Value
            // 
            this.Flaps_Set1Value.Location = new System.Drawing.Point(74, 101);
            this.Flaps_Set1Value.Name = "Flaps_Set1Value";
            this.Flaps_Set1Value.ReadOnly = true;
            this.Flaps_Set1Value.Size = new System.Drawing.Size(45, 20);
            this.Flaps_Set1Value.TabIndex = 16;
            this.Flaps_Set1Value.Text = "0";
            this.Flaps_Set1Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Flaps_Set2Value
            // 
            this.Flaps_Set2Value.Location = new System.Drawing.Point(74, 149);
            this.Flaps_Set2Value.Name = "Flaps_Set2Value";
            this.Flaps_Set2Value.ReadOnly = true;
            this.Flaps_Set2Value.Size = new System.Drawing.Size(45, 20);
            this.Flaps_Set2Value.TabIndex = 15;
            this.Flaps_Set2Value.Text = "0";
            this.Flaps_Set2Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FlapsSetFULL_button
            // 
            this.FlapsSetFULL_button.Location = new System.Drawing.Point(8, 243);
            this.FlapsSetFULL_button.Name = "FlapsSetFULL_button";
            this.FlapsSetFULL_button.Size = new System.Drawing.Size(60, 23);
            this.FlapsSetFULL_button.TabIndex = 13;
            this.FlapsSetFULL_button.Text = "Set FULL";
            this.FlapsSetFULL_button.UseVisualStyleBackColor = true;
            this.FlapsSetFULL_button.Click += new System.EventHandler(this.FlapsSetFULL_button_Click);
            // 
            // FlapsSet3_button
            // 
            this.FlapsSet3_button.Location = new System.Drawing.Point(8, 196);
            this.FlapsSet3_button.Name = "FlapsSet3_button";
            this.FlapsSet3_button.Size = new System.Drawing.Size(60, 23);
            this.FlapsSet3_button.TabIndex = 12;
            this.FlapsSet3_button.Text = "Set 3";
            this.FlapsSet3_button.UseVisualStyleBackColor = true;
            this.FlapsSet3_button.Click += new System.EventHandler(this.FlapsSet3_button_Click);
            // 
            // FlapsSet2_button
            // 
            this.FlapsSet2_button.Location = new System.Drawing.Point(8, 148);
            this.FlapsSet2_button.Name = "FlapsSet2_button";
            this.FlapsSet2_button.Size = new System.Drawing.Size(60, 23);
            this.FlapsSet2_button.TabIndex = 11;
            this.FlapsSet2_button.Text = "Set 2";
            this.FlapsSet2_button.UseVisualStyleBackColor = true;
            this.FlapsSet2_button.Click += new System.EventHandler(this.FlapsSet2_button_Click);
            // 
            // FlapsSet1_button
            // 
            this.FlapsSet1_button.Location = new System.Drawing.Point(8, 100);
            this.FlapsSet1_button.Name = "FlapsSet1_button";
            this.FlapsSet1_button.Size = new System.Drawing.Size(60, 23);
            this.FlapsSet1_button.TabIndex = 10;
            this.FlapsSet1_button.Text = "Set 1";
            this.FlapsSet1_button.UseVisualStyleBackColor = true;
            this.FlapsSet1_button.Click += new System.EventHandler(this.FlapsSet1_button_Click);
            // 
            // FlapsSetUP_button
            // 
            this.FlapsSetUP_button.Location = new System.Drawing.Point(8, 52);
            this.FlapsSetUP_button.Name = "FlapsSetUP_button";
            this.FlapsSetUP_button.Size = new System.Drawing.Size(60, 23);
            this.FlapsSetUP_button.TabIndex = 9;
            this.FlapsSetUP_button.Text = "Set UP";
            this.FlapsSetUP_button.UseVisualStyleBackColor = true;
            this.FlapsSetUP_button.Click += new System.EventHandler(this.FlapsSetUP_button_Click);
            // 
            // Flaps_CurrentValue
            // 
            this.Flaps_CurrentValue.Location = new System.Drawing.Point(74, 23);
            this.Flaps_CurrentValue.Name = "Flaps_CurrentValue";
            this.Flaps_CurrentValue.ReadOnly = true;
            this.Flaps_CurrentValue.Size = new System.Drawing.Size(45, 20);
            this.Flaps_CurrentValue.TabIndex = 8;
            // TQTrimUseCalibration_checkBox
            this.TQTrimUseCalibration_checkBox.AutoSize = true;
            this.TQTrimUseCalibration_checkBox.Location = new System.Drawing.Point(432, 11);
            this.TQTrimUseCalibration_checkBox.Name = "TQTrimUseCalibration_checkBox";
            this.TQTrimUseCalibration_checkBox.Size = new System.Drawing.Size(96, 17);
            this.TQTrimUseCalibration_checkBox.TabIndex = 14;
            this.TQTrimUseCalibration_checkBox.Text = "Use calibration";
            this.TQTrimUseCalibration_checkBox.UseVisualStyleBackColor = true;
            this.TQTrimUseCalibration_checkBox.CheckedChanged += new System.EventHandler(this.TQTrimUseCalibration_checkBox_CheckedChanged);
            // 
            // TQLever2UseCalibration_checkBox
            // 
            this.TQLever2UseCalibration_checkBox.AutoSize = true;
            this.TQLever2UseCalibration_checkBox.Location = new System.Drawing.Point(575, 11);
            this.TQLever2UseCalibration_checkBox.Name = "TQLever2UseCalibration_checkBox";
            this.TQLever2UseCalibration_checkBox.Size = new System.Drawing.Size(96, 17);
            this.TQLever2UseCalibration_checkBox.TabIndex = 16;
            this.TQLever2UseCalibration_checkBox.Text = "Use calibration";
            this.TQLever2UseCalibration_checkBox.UseVisualStyleBackColor = true;
            this.TQLever2UseCalibration_checkBox.CheckedChanged += new System.EventHandler(this.TQLever2UseCalibration_checkBox_CheckedChanged);
            // 
            // FlapsUseCalibration_checkBox
            // 
            this.FlapsUseCalibration_checkBox.AutoSize = true;
            this.FlapsUseCalibration_checkBox.Location = new System.Drawing.Point(161, 11);
            this.FlapsUseCalibration_checkBox.Name = "FlapsUseCalibration_checkBox";
            this.FlapsUseCalibration_checkBox.Size = new System.Drawing.Size(96, 17);
            this.FlapsUseCalibration_checkBox.TabIndex = 14;
            this.FlapsUseCalibration_checkBox.Text = "Use calibration";
            this.FlapsUseCalibration_checkBox.UseVisualStyleBackColor = true;
            this.FlapsUseCalibration_checkBox.CheckedChanged += new System.EventHandler(this.FlapsUseCalibration_checkBox_CheckedChanged);
            // 
            // TQLever1UseCalibration_checkBox
            // 
            this.TQLever1UseCalibration_checkBox.AutoSize = true;
            this.TQLever1UseCalibration_checkBox.Location = new System.Drawing.Point(294, 11);
            this.TQLever1UseCalibration_checkBox.Name = "TQLever1UseCalibration_checkBox";
            this.TQLever1UseCalibration_checkBox.Size = new System.Drawing.Size(96, 17);
            this.TQLever1UseCalibration_checkBox.TabIndex = 15;
            this.TQLever1UseCalibration_checkBox.Text = "Use calibration";
            this.TQLever1UseCalibration_checkBox.UseVisualStyleBackColor = true;
            this.TQLever1UseCalibration_checkBox.CheckedChanged += new System.EventHandler(this.TQLever1UseCalibration_checkBox_CheckedChanged);
            // 
            // SpeedBrake_groupBox
            // 
            this.SpeedBrake_groupBox.BackColor = Color.LemonChiffon;
            this.SpeedBrake_groupBox.Controls.Add(this.label1);
            this.SpeedBrake_groupBox.Controls.Add(this.SpeedBrake_Error);
            this.SpeedBrake_groupBox.Controls.Add(this.SpeedBrake_MaxValue);
            this.SpeedBrake_groupBox.Controls.Add(this.SpeedBrake_MinValue);
            this.SpeedBrake_groupBox.Controls.Add(this.SpeedBrakeSetUP_button);
            this.SpeedBrake_groupBox.Controls.Add(this.SpeedBrakeSetDOWN_button);
            this.SpeedBrake_groupBox.Controls.Add(this.SpeedBrake_CurrentValue);
            this.SpeedBrake_groupBox.Controls.Add(this.SpeedBrakeCALIBRATION_trackBar);
            this.SpeedBrake_groupBox.Location = new System.Drawing.Point(7, 34);
            this.SpeedBrake_groupBox.Name = "SpeedBrake_groupBox";
            this.SpeedBrake_groupBox.Size = new System.Drawing.Size(135, 331);
            this.SpeedBrake_groupBox.TabIndex = 4;
            this.SpeedBrake_groupBox.TabStop = false;
            this.SpeedBrake_groupBox.Text = "SPEED BRAKE";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 280);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Error around position";
            // 
            // SpeedBrake_Error
            // 
            this.SpeedBrake_Error.Location = new System.Drawing.Point(47, 300);
            this.SpeedBrake_Error.Name = "SpeedBrake_Error";
            this.SpeedBrake_Error.Size = new System.Drawing.Size(45, 20);
            this.SpeedBrake_Error.TabIndex = 12;
            this.SpeedBrake_Error.Text = "6";
            this.SpeedBrake_Error.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SpeedBrake_MaxValue
            // 
            this.SpeedBrake_MaxValue.Location = new System.Drawing.Point(33, 219);
            this.SpeedBrake_MaxValue.Name = "SpeedBrake_MaxValue";
            this.SpeedBrake_MaxValue.ReadOnly = true;
            this.SpeedBrake_MaxValue.Size = new System.Drawing.Size(45, 20);
            this.SpeedBrake_MaxValue.TabIndex = 11;
            this.SpeedBrake_MaxValue.Text = "0";
            this.SpeedBrake_MaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SpeedBrake_MinValue
            // 
            this.SpeedBrake_MinValue.Location = new System.Drawing.Point(33, 81);
            this.SpeedBrake_MinValue.Name = "SpeedBrake_MinValue";
            this.SpeedBrake_MinValue.ReadOnly = true;
            this.SpeedBrake_MinValue.Size = new System.Drawing.Size(45, 20);
            this.SpeedBrake_MinValue.TabIndex = 10;
            this.SpeedBrake_MinValue.Text = "0";
            this.SpeedBrake_MinValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SpeedBrakeSetUP_button
            // 
            this.SpeedBrakeSetUP_button.Location = new System.Drawing.Point(8, 245);
            this.SpeedBrakeSetUP_button.Name = "SpeedBrakeSetUP_button";
            this.SpeedBrakeSetUP_button.Size = new System.Drawing.Size(70, 23);
            this.SpeedBrakeSetUP_button.TabIndex = 8;
            this.SpeedBrakeSetUP_button.Text = "Set UP";
            this.SpeedBrakeSetUP_button.UseVisualStyleBackColor = true;
            this.SpeedBrakeSetUP_button.Click += new System.EventHandler(this.SpeedBrakeSetUP_button_Click);
            // 
            // SpeedBrakeSetDOWN_button
            // 
            this.SpeedBrakeSetDOWN_button.Location = new System.Drawing.Point(8, 52);
            this.SpeedBrakeSetDOWN_button.Name = "SpeedBrakeSetDOWN_button";
            this.SpeedBrakeSetDOWN_button.Size = new System.Drawing.Size(70, 23);
            this.SpeedBrakeSetDOWN_button.TabIndex = 7;
            this.SpeedBrakeSetDOWN_button.Text = "Set DOWN";
            this.SpeedBrakeSetDOWN_button.UseVisualStyleBackColor = true;
            this.SpeedBrakeSetDOWN_button.Click += new System.EventHandler(this.SpeedBrakeSetDOWN_button_Click);
            // 
            // SpeedBrake_CurrentValue
            // 
            this.SpeedBrake_CurrentValue.Location = new System.Drawing.Point(84, 23);
            this.SpeedBrake_CurrentValue.Name = "SpeedBrake_CurrentValue";
            this.SpeedBrake_CurrentValue.ReadOnly = true;
            this.SpeedBrake_CurrentValue.Size = new System.Drawing.Size(45, 20);
            this.SpeedBrake_CurrentValue.TabIndex = 7;
            // 
            // SpeedBrakeCALIBRATION_trackBar
            // 
            this.SpeedBrakeCALIBRATION_trackBar.LargeChange = 50;
            this.SpeedBrakeCALIBRATION_trackBar.Location = new System.Drawing.Point(84, 52);
            this.SpeedBrakeCALIBRATION_trackBar.Maximum = 1024;
            this.SpeedBrakeCALIBRATION_trackBar.Name = "SpeedBrakeCALIBRATION_trackBar";
            this.SpeedBrakeCALIBRATION_trackBar.Orientation = Orientation.Vertical;
            this.SpeedBrakeCALIBRATION_trackBar.RightToLeft = RightToLeft.No;
            this.SpeedBrakeCALIBRATION_trackBar.Size = new System.Drawing.Size(45, 219);
            this.SpeedBrakeCALIBRATION_trackBar.SmallChange = 10;
            this.SpeedBrakeCALIBRATION_trackBar.TabIndex = 0;
            this.SpeedBrakeCALIBRATION_trackBar.TickFrequency = 1024;
            this.SpeedBrakeCALIBRATION_trackBar.TickStyle = TickStyle.TopLeft;

            
            
            // PROLineHardwareTab
            this.PROLineHardwareTab.Controls.Add(this.tabControl2);
            this.PROLineHardwareTab.Location = new System.Drawing.Point(4, 22);
            this.PROLineHardwareTab.Name = "PROLineHardwareTab";
            this.PROLineHardwareTab.Size = new System.Drawing.Size(714, 374);
            this.PROLineHardwareTab.TabIndex = 6;
            this.PROLineHardwareTab.Text = "PROLine Hardware";
            this.PROLineHardwareTab.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.PROLineAUDIOtabPage);
            this.tabControl2.Controls.Add(this.PROLinePOWERtabPage);
            this.tabControl2.Controls.Add(this.PROLineCBtabPage);
            this.tabControl2.Controls.Add(this.PROLineCLtabPage);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(714, 374);
            this.tabControl2.TabIndex = 19;
            // 
            // PROLineAUDIOtabPage
            // 
            this.PROLineAUDIOtabPage.Controls.Add(this.groupBox8);
            this.PROLineAUDIOtabPage.Location = new System.Drawing.Point(4, 22);
            this.PROLineAUDIOtabPage.Name = "PROLineAUDIOtabPage";
            this.PROLineAUDIOtabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PROLineAUDIOtabPage.Size = new System.Drawing.Size(706, 348);
            this.PROLineAUDIOtabPage.TabIndex = 0;
            this.PROLineAUDIOtabPage.Text = "AUDIO Management";
            this.PROLineAUDIOtabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.Acp3_PROLine_checkBox);
            this.groupBox8.Controls.Add(this.Acp2_PROLine_checkBox);
            this.groupBox8.Controls.Add(this.Acp1_PROLine_checkBox);
            this.groupBox8.Location = new System.Drawing.Point(6, 20);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(694, 320);
            this.groupBox8.TabIndex = 16;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "AUDIO Management Panel";
            // 
            // Acp3_PROLine_checkBox
            // 
            this.Acp3_PROLine_checkBox.AutoSize = true;
            this.Acp3_PROLine_checkBox.Location = new System.Drawing.Point(6, 113);
            this.Acp3_PROLine_checkBox.Name = "Acp3_PROLine_checkBox";
            this.Acp3_PROLine_checkBox.Size = new System.Drawing.Size(99, 17);
            this.Acp3_PROLine_checkBox.TabIndex = 8;
            this.Acp3_PROLine_checkBox.Text = "ACP3 PROLine";
            this.Acp3_PROLine_checkBox.UseVisualStyleBackColor = true;
            // 
            // Acp2_PROLine_checkBox
            // 
            this.Acp2_PROLine_checkBox.AutoSize = true;
            this.Acp2_PROLine_checkBox.Location = new System.Drawing.Point(6, 71);
            this.Acp2_PROLine_checkBox.Name = "Acp2_PROLine_checkBox";
            this.Acp2_PROLine_checkBox.Size = new System.Drawing.Size(99, 17);
            this.Acp2_PROLine_checkBox.TabIndex = 7;
            this.Acp2_PROLine_checkBox.TabStop = false;
            this.Acp2_PROLine_checkBox.Text = "ACP2 PROLine";
            this.Acp2_PROLine_checkBox.UseVisualStyleBackColor = true;
            // 
            // Acp1_PROLine_checkBox
            // 
            this.Acp1_PROLine_checkBox.AutoSize = true;
            this.Acp1_PROLine_checkBox.Location = new System.Drawing.Point(6, 31);
            this.Acp1_PROLine_checkBox.Name = "Acp1_PROLine_checkBox";
            this.Acp1_PROLine_checkBox.Size = new System.Drawing.Size(99, 17);
            this.Acp1_PROLine_checkBox.TabIndex = 6;
            this.Acp1_PROLine_checkBox.Text = "ACP1 PROLine";
            this.Acp1_PROLine_checkBox.UseVisualStyleBackColor = true;
            // 
            // PROLinePOWERtabPage
            // 
            this.PROLinePOWERtabPage.Controls.Add(this.groupBox10);
            this.PROLinePOWERtabPage.Location = new System.Drawing.Point(4, 22);
            this.PROLinePOWERtabPage.Name = "PROLinePOWERtabPage";
            this.PROLinePOWERtabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PROLinePOWERtabPage.Size = new System.Drawing.Size(706, 348);
            this.PROLinePOWERtabPage.TabIndex = 1;
            this.PROLinePOWERtabPage.Text = "POWER Management";
            this.PROLinePOWERtabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox13);
            this.groupBox10.Controls.Add(this.checkBox6);
            this.groupBox10.Controls.Add(this.checkBox7);
            this.groupBox10.Controls.Add(this.checkBox8);
            this.groupBox10.Location = new System.Drawing.Point(6, 20);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(694, 320);
            this.groupBox10.TabIndex = 17;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "POWER Management";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.button8);
            this.groupBox13.Controls.Add(this.button7);
            this.groupBox13.Controls.Add(this.button6);
            this.groupBox13.Controls.Add(this.button5);
            this.groupBox13.Controls.Add(this.button4);
            this.groupBox13.Controls.Add(this.button3);
            this.groupBox13.Controls.Add(this.button2);
            this.groupBox13.Controls.Add(this.button1);
            this.groupBox13.Location = new System.Drawing.Point(242, 130);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(383, 184);
            this.groupBox13.TabIndex = 35;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Hardware Reset";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(123, 121);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(99, 29);
            this.button8.TabIndex = 20;
            this.button8.Text = "Reset Display";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(248, 121);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(99, 29);
            this.button7.TabIndex = 19;
            this.button7.Text = "Set Display";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(12, 121);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(99, 29);
            this.button6.TabIndex = 18;
            this.button6.Text = "Set Display";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(248, 71);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(99, 29);
            this.button5.TabIndex = 17;
            this.button5.Text = "Set Outputs";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(123, 71);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(99, 29);
            this.button4.TabIndex = 16;
            this.button4.Text = "Reset Outputs";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(6, 71);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(99, 29);
            this.button3.TabIndex = 15;
            this.button3.Text = "Set Outputs";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(123, 23);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(99, 29);
            this.button2.TabIndex = 14;
            this.button2.Text = "FULL RESET";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 29);
            this.button1.TabIndex = 13;
            this.button1.Text = "SOFT RESET";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(6, 113);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(99, 17);
            this.checkBox6.TabIndex = 8;
            this.checkBox6.Text = "PROLine ACP3";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(6, 71);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(99, 17);
            this.checkBox7.TabIndex = 7;
            this.checkBox7.Text = "PROLine ACP2";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(6, 31);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(99, 17);
            this.checkBox8.TabIndex = 6;
            this.checkBox8.Text = "PROLine ACP1";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // PROLineCBtabPage
            // 
            this.PROLineCBtabPage.Controls.Add(this.groupBox11);
            this.PROLineCBtabPage.Location = new System.Drawing.Point(4, 22);
            this.PROLineCBtabPage.Name = "PROLineCBtabPage";
            this.PROLineCBtabPage.Size = new System.Drawing.Size(706, 348);
            this.PROLineCBtabPage.TabIndex = 2;
            this.PROLineCBtabPage.Text = "C/B Management";
            this.PROLineCBtabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.CBTestPanel);
            this.groupBox11.Controls.Add(this.CB32TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB31TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB30TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB29TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB28TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB27TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB26TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB25TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB24TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB23TESTcheckBox);
            

        }


    }
}
