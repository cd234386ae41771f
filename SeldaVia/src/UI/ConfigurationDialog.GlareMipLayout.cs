/*
 * Lays out the aircraft selectors and the GLARE, MIP and PEDESTAL settings tabs, and wires their
 * event handlers.
 */
using SeldaVia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
namespace SeldaVia.UI
{
    public partial class ConfigurationDialog : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {   //xplane groupbox
            this.aidev_xplane_tabPage.Controls.Add(this.TOLISS319_radioButton);
            this.aidev_xplane_tabPage.Controls.Add(this.JARDESIGN320_radioButton);
            this.aidev_xplane_tabPage.Controls.Add(this.FLIGHTFACTOR_radioButton);
            this.aidev_xplane_tabPage.Location = new System.Drawing.Point(4, 25);
            this.aidev_xplane_tabPage.Name = "aidev_xplane_tabPage";
            this.aidev_xplane_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.aidev_xplane_tabPage.Size = new System.Drawing.Size(486, 94);
            this.aidev_xplane_tabPage.TabIndex = 1;
            this.aidev_xplane_tabPage.Text = "xplane_tabPage";
            this.aidev_xplane_tabPage.UseVisualStyleBackColor = true;

            //QPAC A320 - RADIOBUTTON

            this.QPAC_radioButton.AutoSize = true;
            this.QPAC_radioButton.Location = new System.Drawing.Point(218, 63);
            this.QPAC_radioButton.Name = "QPAC_radioButton";
            this.QPAC_radioButton.Size = new System.Drawing.Size(82, 17);
            this.QPAC_radioButton.TabIndex = 12;
            this.QPAC_radioButton.Text = "QPAC A320";
            this.QPAC_radioButton.UseVisualStyleBackColor = true;
            this.QPAC_radioButton.Visible = false;


            //JARDESIGN330_radioButton - RADIOBUTTON

            this.JARDESIGN330_radioButton.AutoSize = true;
            this.JARDESIGN330_radioButton.Location = new System.Drawing.Point(8, 63);
            this.JARDESIGN330_radioButton.Name = "JARDESIGN330_radioButton";
            this.JARDESIGN330_radioButton.Size = new System.Drawing.Size(99, 17);
            this.JARDESIGN330_radioButton.TabIndex = 11;
            this.JARDESIGN330_radioButton.Text = "JARDesign 330";
            this.JARDESIGN330_radioButton.UseVisualStyleBackColor = true;

            //HAAGEN320_radioButton - RADIOBUTTON

            this.HAAGEN320_radioButton.AutoSize = true;
            this.HAAGEN320_radioButton.Location = new System.Drawing.Point(218, 36);
            this.HAAGEN320_radioButton.Name = "HAAGEN320_radioButton";
            this.HAAGEN320_radioButton.Size = new System.Drawing.Size(91, 17);
            this.HAAGEN320_radioButton.TabIndex = 10;
            this.HAAGEN320_radioButton.Text = "Haagen A320";
            this.HAAGEN320_radioButton.UseVisualStyleBackColor = true;

            //TOLISS319_radioButton - RADIOBUTTON

            this.TOLISS319_radioButton.AutoSize = true;
            this.TOLISS319_radioButton.Location = new System.Drawing.Point(218, 9);
            this.TOLISS319_radioButton.Name = "TOLISS319_radioButton";
            this.TOLISS319_radioButton.Size = new System.Drawing.Size(149, 17);
            this.TOLISS319_radioButton.TabIndex = 9;
            this.TOLISS319_radioButton.Text = "ToLiss A319, A320, A321 ";
            this.TOLISS319_radioButton.UseVisualStyleBackColor = true;

            //JARDESIGN320_radioButton - RADIOBUTTON

            this.JARDESIGN320_radioButton.AutoSize = true;
            this.JARDESIGN320_radioButton.Location = new System.Drawing.Point(8, 36);
            this.JARDESIGN320_radioButton.Name = "JARDESIGN320_radioButton";
            this.JARDESIGN320_radioButton.Size = new System.Drawing.Size(99, 17);
            this.JARDESIGN320_radioButton.TabIndex = 8;
            this.JARDESIGN320_radioButton.Text = "JARDesign 320";
            this.JARDESIGN320_radioButton.UseVisualStyleBackColor = true;

            //FLIGHTFACTOR_radioButton - RADIOBUTTON

            this.FLIGHTFACTOR_radioButton.AutoSize = true;
            this.FLIGHTFACTOR_radioButton.Location = new System.Drawing.Point(8, 9);
            this.FLIGHTFACTOR_radioButton.Name = "FLIGHTFACTOR_radioButton";
            this.FLIGHTFACTOR_radioButton.Size = new System.Drawing.Size(152, 17);
            this.FLIGHTFACTOR_radioButton.TabIndex = 7;
            this.FLIGHTFACTOR_radioButton.Text = "Flight Factor Ultimate A320";
            this.FLIGHTFACTOR_radioButton.UseVisualStyleBackColor = true;

            

            //ProSim737 groupbox
            this.aidev_B73X_tabPage.Controls.Add(this.ProSimB73XMAX_RadioButton);
            this.aidev_B73X_tabPage.Controls.Add(this.ProSimB73XNG_RadioButton);
            this.aidev_B73X_tabPage.Location = new System.Drawing.Point(4, 25);
            this.aidev_B73X_tabPage.Name = "aidev_B73X_tabPage";
            this.aidev_B73X_tabPage.Size = new System.Drawing.Size(486, 94);
            this.aidev_B73X_tabPage.TabIndex = 2;
            this.aidev_B73X_tabPage.Text = "B73X_tabPage";
            this.aidev_B73X_tabPage.UseVisualStyleBackColor = true;

            //MAX - RADIOBUTTON

            this.ProSimB73XMAX_RadioButton.AutoSize = true;
            this.ProSimB73XMAX_RadioButton.Location = new System.Drawing.Point(8, 41);
            this.ProSimB73XMAX_RadioButton.Name = "ProSimB73XMAX_RadioButton";
            this.ProSimB73XMAX_RadioButton.Size = new System.Drawing.Size(119, 17);
            this.ProSimB73XMAX_RadioButton.TabIndex = 14;
            this.ProSimB73XMAX_RadioButton.Text = "ProSim B73X - MAX";
            this.ProSimB73XMAX_RadioButton.UseVisualStyleBackColor = true;

            //NG - RADIOBUTTON
           
            this.ProSimB73XNG_RadioButton.AutoSize = true;
            this.ProSimB73XNG_RadioButton.Location = new System.Drawing.Point(8, 9);
            this.ProSimB73XNG_RadioButton.Name = "ProSimB73XNG_RadioButton";
            this.ProSimB73XNG_RadioButton.Size = new System.Drawing.Size(112, 17);
            this.ProSimB73XNG_RadioButton.TabIndex = 13;
            this.ProSimB73XNG_RadioButton.Text = "ProSim B73X - NG";
            this.ProSimB73XNG_RadioButton.UseVisualStyleBackColor = true;


            // Glare_ADC7
            // 
            this.Glare_ADC7.AutoSize = true;
            this.Glare_ADC7.Location = new System.Drawing.Point(217, 70);
            this.Glare_ADC7.Name = "Glare_ADC7";
            this.Glare_ADC7.Size = new System.Drawing.Size(138, 17);
            this.Glare_ADC7.TabIndex = 19;
            this.Glare_ADC7.Text = "Analog Axis - Channel 7";
            this.Glare_ADC7.UseVisualStyleBackColor = true;
            // 
            // Glare_ADC8
            // 
            this.Glare_ADC8.AutoSize = true;
            this.Glare_ADC8.Location = new System.Drawing.Point(217, 93);
            this.Glare_ADC8.Name = "Glare_ADC8";
            this.Glare_ADC8.Size = new System.Drawing.Size(138, 17);
            this.Glare_ADC8.TabIndex = 20;
            this.Glare_ADC8.Text = "Analog Axis - Channel 8";
            this.Glare_ADC8.UseVisualStyleBackColor = true;



            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.GLARESettingsTab);
            this.tabControl1.Controls.Add(this.MIPSettingsTab);
            this.tabControl1.Controls.Add(this.PEDSettingsTab);
            this.tabControl1.Controls.Add(this.OVHDSettingsTab);
            this.tabControl1.Controls.Add(this.TQSettingsTab);
            this.tabControl1.Controls.Add(this.SDK_calibrationTab);
            this.tabControl1.Controls.Add(this.PROLineHardwareTab);
            this.tabControl1.Location = new System.Drawing.Point(6, 247);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(722, 400);
            this.tabControl1.TabIndex = 13;
            // 
            // GLARESettingsTab
            // 
            this.GLARESettingsTab.Controls.Add(this.cbNewDISPLAYS);
            this.GLARESettingsTab.Controls.Add(this.cbGlareWings);
            this.GLARESettingsTab.Controls.Add(this.FCUVersion_groupBox);
            this.GLARESettingsTab.Controls.Add(this.GlareBKLT_groupBox);
            this.GLARESettingsTab.Controls.Add(this.groupBox5);
            this.GLARESettingsTab.Controls.Add(this.Glare_Box5);
            this.GLARESettingsTab.Location = new System.Drawing.Point(4, 22);
            this.GLARESettingsTab.Name = "GLARESettingsTab";
            this.GLARESettingsTab.Padding = new System.Windows.Forms.Padding(3);
            this.GLARESettingsTab.Size = new System.Drawing.Size(714, 374);
            this.GLARESettingsTab.TabIndex = 0;
            this.GLARESettingsTab.Text = "GLARE Extensions";
            this.GLARESettingsTab.UseVisualStyleBackColor = true;

            //New Displays checkbox - checkbox

            this.cbNewDISPLAYS.AutoSize = true;
            this.cbNewDISPLAYS.Location = new System.Drawing.Point(171, 127);
            this.cbNewDISPLAYS.Name = "cbNewDISPLAYS";
            this.cbNewDISPLAYS.Size = new System.Drawing.Size(114, 17);
            this.cbNewDISPLAYS.TabIndex = 36;
            this.cbNewDISPLAYS.Text = "New FCU Displays";
            this.cbNewDISPLAYS.UseVisualStyleBackColor = true;


            // Glare Wings - checkbox panel
            // this is also part of GLARESettingsTab

            this.cbGlareWings.AutoSize = true;
            this.cbGlareWings.Location = new System.Drawing.Point(13, 127);
            this.cbGlareWings.Name = "cbGlareWings";
            this.cbGlareWings.Size = new System.Drawing.Size(84, 17);
            this.cbGlareWings.TabIndex = 3;
            this.cbGlareWings.Text = "Glare Wings";
            this.cbGlareWings.UseVisualStyleBackColor = true;

            // 
            // FCUVersion_groupBox
            // 
            this.FCUVersion_groupBox.Controls.Add(this.HOMELineFCU_EfisFO_radioButton);
            this.FCUVersion_groupBox.Controls.Add(this.HOMELineFCU_EfisCS_radioButton);
            this.FCUVersion_groupBox.Controls.Add(this.DESKTOPLineFCU_EfisCS_radioButton);
            this.FCUVersion_groupBox.Controls.Add(this.DESKTOPLineFCU_EfisFO_radioButton);
            this.FCUVersion_groupBox.Controls.Add(this.DESKTOPLineFCU_radioButton);
            this.FCUVersion_groupBox.Controls.Add(this.HOMELineFCU_radioButton);
            this.FCUVersion_groupBox.Controls.Add(this.FCU2017_radioButton);
            this.FCUVersion_groupBox.Controls.Add(this.FCU2013_radioButton);
            this.FCUVersion_groupBox.Controls.Add(this.FCU2010_radioButton);
            this.FCUVersion_groupBox.Location = new System.Drawing.Point(6, 8);
            this.FCUVersion_groupBox.Name = "FCUVersion_groupBox";
            this.FCUVersion_groupBox.Size = new System.Drawing.Size(695, 113);
            this.FCUVersion_groupBox.TabIndex = 35;
            this.FCUVersion_groupBox.TabStop = false;
            this.FCUVersion_groupBox.Text = "FCU Version";

            // 
            // HOMELineFCU_EfisFO_radioButton
            // 
            this.HOMELineFCU_EfisFO_radioButton.AutoSize = true;
            this.HOMELineFCU_EfisFO_radioButton.Checked = true;
            this.HOMELineFCU_EfisFO_radioButton.Location = new System.Drawing.Point(370, 85);
            this.HOMELineFCU_EfisFO_radioButton.Name = "HOMELineFCU_EfisFO_radioButton";
            this.HOMELineFCU_EfisFO_radioButton.Size = new System.Drawing.Size(125, 17);
            this.HOMELineFCU_EfisFO_radioButton.TabIndex = 20;
            this.HOMELineFCU_EfisFO_radioButton.TabStop = true;
            this.HOMELineFCU_EfisFO_radioButton.Text = "HOMELine EFIS F/O";
            this.HOMELineFCU_EfisFO_radioButton.UseVisualStyleBackColor = true;
            // 
            // HOMELineFCU_EfisCS_radioButton
            // 
            this.HOMELineFCU_EfisCS_radioButton.AutoSize = true;
            this.HOMELineFCU_EfisCS_radioButton.Checked = true;
            this.HOMELineFCU_EfisCS_radioButton.Location = new System.Drawing.Point(370, 55);
            this.HOMELineFCU_EfisCS_radioButton.Name = "HOMELineFCU_EfisCS_radioButton";
            this.HOMELineFCU_EfisCS_radioButton.Size = new System.Drawing.Size(120, 17);
            this.HOMELineFCU_EfisCS_radioButton.TabIndex = 19;
            this.HOMELineFCU_EfisCS_radioButton.TabStop = true;
            this.HOMELineFCU_EfisCS_radioButton.Text = "HOMELine EFIS CS";
            this.HOMELineFCU_EfisCS_radioButton.UseVisualStyleBackColor = true;
            // 
            // DESKTOPLineFCU_EfisCS_radioButton
            // 
            this.DESKTOPLineFCU_EfisCS_radioButton.AutoSize = true;
            this.DESKTOPLineFCU_EfisCS_radioButton.Checked = true;
            this.DESKTOPLineFCU_EfisCS_radioButton.Location = new System.Drawing.Point(165, 55);
            this.DESKTOPLineFCU_EfisCS_radioButton.Name = "DESKTOPLineFCU_EfisCS_radioButton";
            this.DESKTOPLineFCU_EfisCS_radioButton.Size = new System.Drawing.Size(139, 17);
            this.DESKTOPLineFCU_EfisCS_radioButton.TabIndex = 18;
            this.DESKTOPLineFCU_EfisCS_radioButton.TabStop = true;
            this.DESKTOPLineFCU_EfisCS_radioButton.Text = "DESKTOPLine EFIS CS";
            this.DESKTOPLineFCU_EfisCS_radioButton.UseVisualStyleBackColor = true;
            // 
            // DESKTOPLineFCU_EfisFO_radioButton
            // 
            this.DESKTOPLineFCU_EfisFO_radioButton.AutoSize = true;
            this.DESKTOPLineFCU_EfisFO_radioButton.Checked = true;
            this.DESKTOPLineFCU_EfisFO_radioButton.Location = new System.Drawing.Point(165, 85);
            this.DESKTOPLineFCU_EfisFO_radioButton.Name = "DESKTOPLineFCU_EfisFO_radioButton";
            this.DESKTOPLineFCU_EfisFO_radioButton.Size = new System.Drawing.Size(144, 17);
            this.DESKTOPLineFCU_EfisFO_radioButton.TabIndex = 17;
            this.DESKTOPLineFCU_EfisFO_radioButton.TabStop = true;
            this.DESKTOPLineFCU_EfisFO_radioButton.Text = "DESKTOPLine EFIS F/O";
            this.DESKTOPLineFCU_EfisFO_radioButton.UseVisualStyleBackColor = true;
            // 
            // DESKTOPLineFCU_radioButton
            // 
            this.DESKTOPLineFCU_radioButton.AutoSize = true;
            this.DESKTOPLineFCU_radioButton.Checked = true;
            this.DESKTOPLineFCU_radioButton.Location = new System.Drawing.Point(165, 23);
            this.DESKTOPLineFCU_radioButton.Name = "DESKTOPLineFCU_radioButton";
            this.DESKTOPLineFCU_radioButton.Size = new System.Drawing.Size(134, 17);
            this.DESKTOPLineFCU_radioButton.TabIndex = 16;
            this.DESKTOPLineFCU_radioButton.TabStop = true;
            this.DESKTOPLineFCU_radioButton.Text = "DESKTOPLine Version";
            this.DESKTOPLineFCU_radioButton.UseVisualStyleBackColor = true;
            // 
            // HOMELineFCU_radioButton
            // 
            this.HOMELineFCU_radioButton.AutoSize = true;
            this.HOMELineFCU_radioButton.Checked = true;
            this.HOMELineFCU_radioButton.Location = new System.Drawing.Point(369, 23);
            this.HOMELineFCU_radioButton.Name = "HOMELineFCU_radioButton";
            this.HOMELineFCU_radioButton.Size = new System.Drawing.Size(115, 17);
            this.HOMELineFCU_radioButton.TabIndex = 15;
            this.HOMELineFCU_radioButton.TabStop = true;
            this.HOMELineFCU_radioButton.Text = "HOMELine Version";
            this.HOMELineFCU_radioButton.UseVisualStyleBackColor = true;
            this.HOMELineFCU_radioButton.CheckedChanged += new System.EventHandler(this.FCU2016_radioButton_CheckedChanged);
            // 
            // FCU2017_radioButton
            // 
            this.FCU2017_radioButton.AutoSize = true;
            this.FCU2017_radioButton.CausesValidation = false;
            this.FCU2017_radioButton.Location = new System.Drawing.Point(542, 23);
            this.FCU2017_radioButton.Name = "FCU2017_radioButton";
            this.FCU2017_radioButton.Size = new System.Drawing.Size(106, 17);
            this.FCU2017_radioButton.TabIndex = 14;
            this.FCU2017_radioButton.Text = "PROLine Version";
            this.FCU2017_radioButton.UseVisualStyleBackColor = true;
            this.FCU2017_radioButton.CheckedChanged += new System.EventHandler(this.FCU2017_radioButton_CheckedChanged);
            // 
            // FCU2013_radioButton
            // 
            this.FCU2013_radioButton.AutoSize = true;
            this.FCU2013_radioButton.Location = new System.Drawing.Point(15, 85);
            this.FCU2013_radioButton.Name = "FCU2013_radioButton";
            this.FCU2013_radioButton.Size = new System.Drawing.Size(73, 17);
            this.FCU2013_radioButton.TabIndex = 13;
            this.FCU2013_radioButton.Text = "FCU 2013";
            this.FCU2013_radioButton.UseVisualStyleBackColor = true;
            this.FCU2013_radioButton.CheckedChanged += new System.EventHandler(this.FCU2013_radioButton_CheckedChanged);
            // 
            // FCU2010_radioButton
            // 
            this.FCU2010_radioButton.AutoSize = true;
            this.FCU2010_radioButton.Location = new System.Drawing.Point(15, 23);
            this.FCU2010_radioButton.Name = "FCU2010_radioButton";
            this.FCU2010_radioButton.Size = new System.Drawing.Size(76, 17);
            this.FCU2010_radioButton.TabIndex = 12;
            this.FCU2010_radioButton.Text = "2010-2012";
            this.FCU2010_radioButton.UseVisualStyleBackColor = true;
            this.FCU2010_radioButton.CheckedChanged += new System.EventHandler(this.FCU2010_radioButton_CheckedChanged);
            // 
            // GlareBKLT_groupBox
            // 
            this.GlareBKLT_groupBox.Controls.Add(this.Glare_BKLTbutton);
            this.GlareBKLT_groupBox.Location = new System.Drawing.Point(6, 308);
            this.GlareBKLT_groupBox.Name = "GlareBKLT_groupBox";
            this.GlareBKLT_groupBox.Size = new System.Drawing.Size(210, 61);
            this.GlareBKLT_groupBox.TabIndex = 34;
            this.GlareBKLT_groupBox.TabStop = false;
            this.GlareBKLT_groupBox.Text = "Back light Test";
            // 
            // Glare_BKLTbutton
            // 
            this.Glare_BKLTbutton.Location = new System.Drawing.Point(6, 23);
            this.Glare_BKLTbutton.Name = "Glare_BKLTbutton";
            this.Glare_BKLTbutton.Size = new System.Drawing.Size(195, 29);
            this.Glare_BKLTbutton.TabIndex = 13;
            this.Glare_BKLTbutton.Text = "BACK LIGHT - ON";
            this.Glare_BKLTbutton.UseVisualStyleBackColor = true;
            this.Glare_BKLTbutton.Click += new System.EventHandler(this.GlareBKLT_button_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Glare_ADC1);
            this.groupBox5.Controls.Add(this.Glare_ADC2);
            this.groupBox5.Controls.Add(this.Glare_ADC8);
            this.groupBox5.Controls.Add(this.Glare_ADC3);
            this.groupBox5.Controls.Add(this.Glare_ADC7);
            this.groupBox5.Controls.Add(this.Glare_ADC4);
            this.groupBox5.Controls.Add(this.Glare_ADC6);
            this.groupBox5.Controls.Add(this.Glare_ADC5);
            this.groupBox5.Location = new System.Drawing.Point(223, 168);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(478, 130);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ADC";
            // 
            // Glare_Box5
            // 
            this.Glare_Box5.Controls.Add(this.Glare_AdINPUTS);
            this.Glare_Box5.Controls.Add(this.Glare_AdOUTPUTS);
            this.Glare_Box5.Controls.Add(this.Glare_AdDISPLAYS);
            this.Glare_Box5.Location = new System.Drawing.Point(7, 168);
            this.Glare_Box5.Name = "Glare_Box5";
            this.Glare_Box5.Size = new System.Drawing.Size(210, 130);
            this.Glare_Box5.TabIndex = 6;
            this.Glare_Box5.TabStop = false;
            this.Glare_Box5.Text = "Extensions";
            // 
            // MIPSettingsTab
            // 
            this.MIPSettingsTab.Controls.Add(this.groupBox14);
            this.MIPSettingsTab.Controls.Add(this.MIP_RightTableLTgroupBox);
            this.MIPSettingsTab.Controls.Add(this.MIP_LeftTableLTgroupBox);
            this.MIPSettingsTab.Controls.Add(this.MIP_RightConFloorLTgroupBox);
            this.MIPSettingsTab.Controls.Add(this.MIP_LeftConFloorLTgroupBox);
            this.MIPSettingsTab.Controls.Add(this.MIP_RightReadingLTgroupBox);
            this.MIPSettingsTab.Controls.Add(this.MIP_LeftReadingLTgroupBox);
            this.MIPSettingsTab.Controls.Add(this.DimmersDigGroupBox);
            this.MIPSettingsTab.Controls.Add(this.MIP_KorrysDimmer_GroupBox);
            this.MIPSettingsTab.Controls.Add(this.MIP_TGauge_GroupBox);
            this.MIPSettingsTab.Controls.Add(this.groupBox6);
            this.MIPSettingsTab.Controls.Add(this.groupBox3);
            this.MIPSettingsTab.Location = new System.Drawing.Point(4, 22);
            this.MIPSettingsTab.Name = "MIPSettingsTab";
            this.MIPSettingsTab.Size = new System.Drawing.Size(714, 374);
            this.MIPSettingsTab.TabIndex = 4;
            this.MIPSettingsTab.Text = "MIP Extensions";
            this.MIPSettingsTab.UseVisualStyleBackColor = true;

            //MIP_Clock Dimmable Steps - groupbox
            // this is also part of MIPSettingsTab

            this.groupBox14.Controls.Add(this.MIP_ClockDimmer_numericSteps);
            this.groupBox14.Location = new System.Drawing.Point(6, 248);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(115, 50);
            this.groupBox14.TabIndex = 43;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Clock Dimmer";

            //MIP_Clock Dimmable Steps - numeric up anddown selector
            this.MIP_ClockDimmer_numericSteps.Location = new System.Drawing.Point(7, 21);
            this.MIP_ClockDimmer_numericSteps.Maximum = new decimal(new int[] {15,0,0,0});
            this.MIP_ClockDimmer_numericSteps.Name = "MIP_ClockDimmer_numericSteps";
            this.MIP_ClockDimmer_numericSteps.ReadOnly = true;
            this.MIP_ClockDimmer_numericSteps.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_ClockDimmer_numericSteps.Size = new System.Drawing.Size(63, 20);
            this.MIP_ClockDimmer_numericSteps.TabIndex = 2;
            this.MIP_ClockDimmer_numericSteps.ValueChanged += new System.EventHandler(this.MIP_ChronoDimmer_numericSteps_ValueChanged);


            //MIP Right Table Backlight Test - groupbox
            // this is also part of MIPSettingsTab

            this.MIP_RightTableLTgroupBox.Controls.Add(this.MIP_RightTABLEbutton);
            this.MIP_RightTableLTgroupBox.Location = new System.Drawing.Point(536, 242);
            this.MIP_RightTableLTgroupBox.Name = "MIP_RightTableLTgroupBox";
            this.MIP_RightTableLTgroupBox.Size = new System.Drawing.Size(165, 61);
            this.MIP_RightTableLTgroupBox.TabIndex = 42;
            this.MIP_RightTableLTgroupBox.TabStop = false;
            this.MIP_RightTableLTgroupBox.Text = "Right MIP Table LT Test";

            // 
            // MIP_RightTABLEbutton
            // 
            this.MIP_RightTABLEbutton.BackColor = System.Drawing.Color.MistyRose;
            this.MIP_RightTABLEbutton.Location = new System.Drawing.Point(6, 23);
            this.MIP_RightTABLEbutton.Name = "MIP_RightTABLEbutton";
            this.MIP_RightTABLEbutton.Size = new System.Drawing.Size(153, 29);
            this.MIP_RightTABLEbutton.TabIndex = 13;
            this.MIP_RightTABLEbutton.Text = "Right MIP Table LT - ON";
            this.MIP_RightTABLEbutton.UseVisualStyleBackColor = false;
            this.MIP_RightTABLEbutton.Click += new System.EventHandler(this.MIP_RightTABLEbutton_Click);
            // 
            // MIP_LeftTableLTgroupBox
            // 
            this.MIP_LeftTableLTgroupBox.Controls.Add(this.MIP_LeftTABLEbutton);
            this.MIP_LeftTableLTgroupBox.Location = new System.Drawing.Point(362, 242);
            this.MIP_LeftTableLTgroupBox.Name = "MIP_LeftTableLTgroupBox";
            this.MIP_LeftTableLTgroupBox.Size = new System.Drawing.Size(165, 61);
            this.MIP_LeftTableLTgroupBox.TabIndex = 41;
            this.MIP_LeftTableLTgroupBox.TabStop = false;
            this.MIP_LeftTableLTgroupBox.Text = "Left MIP Table LT Test";
            // 
            // MIP_LeftTABLEbutton
            // 
            this.MIP_LeftTABLEbutton.BackColor = System.Drawing.Color.MistyRose;
            this.MIP_LeftTABLEbutton.Location = new System.Drawing.Point(6, 23);
            this.MIP_LeftTABLEbutton.Name = "MIP_LeftTABLEbutton";
            this.MIP_LeftTABLEbutton.Size = new System.Drawing.Size(153, 29);
            this.MIP_LeftTABLEbutton.TabIndex = 13;
            this.MIP_LeftTABLEbutton.Text = "Left MIP Table LT - ON";
            this.MIP_LeftTABLEbutton.UseVisualStyleBackColor = false;
            this.MIP_LeftTABLEbutton.Click += new System.EventHandler(this.MIP_LeftTABLEbutton_Click);
            // 
            // MIP_RightConFloorLTgroupBox
            // 
            this.MIP_RightConFloorLTgroupBox.Controls.Add(this.MIP_RigtCONFLOORbutton);
            this.MIP_RightConFloorLTgroupBox.Location = new System.Drawing.Point(179, 310);
            this.MIP_RightConFloorLTgroupBox.Name = "MIP_RightConFloorLTgroupBox";
            this.MIP_RightConFloorLTgroupBox.Size = new System.Drawing.Size(175, 61);
            this.MIP_RightConFloorLTgroupBox.TabIndex = 40;
            this.MIP_RightConFloorLTgroupBox.TabStop = false;
            this.MIP_RightConFloorLTgroupBox.Text = "Right MIP Con/Floor LT Test";
            // 
            // MIP_RigtCONFLOORbutton
            // 
            this.MIP_RigtCONFLOORbutton.BackColor = System.Drawing.Color.MistyRose;
            this.MIP_RigtCONFLOORbutton.Location = new System.Drawing.Point(6, 23);
            this.MIP_RigtCONFLOORbutton.Name = "MIP_RigtCONFLOORbutton";
            this.MIP_RigtCONFLOORbutton.Size = new System.Drawing.Size(163, 29);
            this.MIP_RigtCONFLOORbutton.TabIndex = 13;
            this.MIP_RigtCONFLOORbutton.Text = "Right MIP Con/Floor LT - ON";
            this.MIP_RigtCONFLOORbutton.UseVisualStyleBackColor = false;
            this.MIP_RigtCONFLOORbutton.Click += new System.EventHandler(this.MIP_RigtCONFLOORbutton_Click);
            // 
            // MIP_LeftConFloorLTgroupBox
            // 
            this.MIP_LeftConFloorLTgroupBox.Controls.Add(this.MIP_LeftCONFLOORbutton);
            this.MIP_LeftConFloorLTgroupBox.Location = new System.Drawing.Point(8, 310);
            this.MIP_LeftConFloorLTgroupBox.Name = "MIP_LeftConFloorLTgroupBox";
            this.MIP_LeftConFloorLTgroupBox.Size = new System.Drawing.Size(165, 61);
            this.MIP_LeftConFloorLTgroupBox.TabIndex = 39;
            this.MIP_LeftConFloorLTgroupBox.TabStop = false;
            this.MIP_LeftConFloorLTgroupBox.Text = "Left MIP Con/Floor LT Test";
            // 
            // MIP_LeftCONFLOORbutton
            // 
            this.MIP_LeftCONFLOORbutton.BackColor = System.Drawing.Color.MistyRose;
            this.MIP_LeftCONFLOORbutton.Location = new System.Drawing.Point(6, 23);
            this.MIP_LeftCONFLOORbutton.Name = "MIP_LeftCONFLOORbutton";
            this.MIP_LeftCONFLOORbutton.Size = new System.Drawing.Size(153, 29);
            this.MIP_LeftCONFLOORbutton.TabIndex = 13;
            this.MIP_LeftCONFLOORbutton.Text = "Left MIP Con/Floor LT - ON";
            this.MIP_LeftCONFLOORbutton.UseVisualStyleBackColor = false;
            this.MIP_LeftCONFLOORbutton.Click += new System.EventHandler(this.MIP_LeftCONFLOORbutton_Click);
            // 
            // MIP_RightReadingLTgroupBox
            // 
            this.MIP_RightReadingLTgroupBox.Controls.Add(this.MIP_RightREADINGbutton);
            this.MIP_RightReadingLTgroupBox.Location = new System.Drawing.Point(536, 310);
            this.MIP_RightReadingLTgroupBox.Name = "MIP_RightReadingLTgroupBox";
            this.MIP_RightReadingLTgroupBox.Size = new System.Drawing.Size(165, 61);
            this.MIP_RightReadingLTgroupBox.TabIndex = 38;
            this.MIP_RightReadingLTgroupBox.TabStop = false;
            this.MIP_RightReadingLTgroupBox.Text = "Right MIP Reading LT Test";
            // 
            // MIP_RightREADINGbutton
            // 
            this.MIP_RightREADINGbutton.BackColor = System.Drawing.Color.MistyRose;
            this.MIP_RightREADINGbutton.Location = new System.Drawing.Point(6, 23);
            this.MIP_RightREADINGbutton.Name = "MIP_RightREADINGbutton";
            this.MIP_RightREADINGbutton.Size = new System.Drawing.Size(153, 29);
            this.MIP_RightREADINGbutton.TabIndex = 13;
            this.MIP_RightREADINGbutton.Text = "Right MIP Reading LT - ON";
            this.MIP_RightREADINGbutton.UseVisualStyleBackColor = false;
            this.MIP_RightREADINGbutton.Click += new System.EventHandler(this.MIP_RightREADINGbutton_Click);
            // 
            // MIP_LeftReadingLTgroupBox
            // 
            this.MIP_LeftReadingLTgroupBox.Controls.Add(this.MIP_LeftREADINGbutton);
            this.MIP_LeftReadingLTgroupBox.Location = new System.Drawing.Point(362, 310);
            this.MIP_LeftReadingLTgroupBox.Name = "MIP_LeftReadingLTgroupBox";
            this.MIP_LeftReadingLTgroupBox.Size = new System.Drawing.Size(165, 61);
            this.MIP_LeftReadingLTgroupBox.TabIndex = 37;
            this.MIP_LeftReadingLTgroupBox.TabStop = false;
            this.MIP_LeftReadingLTgroupBox.Text = "Left MIP Reading LT Test";
            // 
            // MIP_LeftREADINGbutton
            // 
            this.MIP_LeftREADINGbutton.BackColor = System.Drawing.Color.MistyRose;
            this.MIP_LeftREADINGbutton.Location = new System.Drawing.Point(6, 23);
            this.MIP_LeftREADINGbutton.Name = "MIP_LeftREADINGbutton";
            this.MIP_LeftREADINGbutton.Size = new System.Drawing.Size(153, 29);
            this.MIP_LeftREADINGbutton.TabIndex = 13;
            this.MIP_LeftREADINGbutton.Text = "Left MIP Reading LT - ON";
            this.MIP_LeftREADINGbutton.UseVisualStyleBackColor = false;
            this.MIP_LeftREADINGbutton.Click += new System.EventHandler(this.MIP_LeftREADINGbutton_Click);

            /*DIMMERS DIGITAL - groupbox
              Limit of number input is 0-255*/
            // 
            // DimmersDigGroupBox
            // 
            this.DimmersDigGroupBox.Controls.Add(this.label8);
            this.DimmersDigGroupBox.Controls.Add(this.label6);
            this.DimmersDigGroupBox.Controls.Add(this.MIP_DimDigSDUpDown);
            this.DimmersDigGroupBox.Controls.Add(this.label7);
            this.DimmersDigGroupBox.Controls.Add(this.label5);
            this.DimmersDigGroupBox.Controls.Add(this.MIP_DimDigEWDUpDown);
            this.DimmersDigGroupBox.Controls.Add(this.label4);
            this.DimmersDigGroupBox.Controls.Add(this.label3);
            this.DimmersDigGroupBox.Controls.Add(this.MIP_DimDigND_FOUpDown);
            this.DimmersDigGroupBox.Controls.Add(this.MIP_DimDigPFD_FOUpDown);
            this.DimmersDigGroupBox.Controls.Add(this.MIP_DimDigND_CSUpDown);
            this.DimmersDigGroupBox.Controls.Add(this.MIP_DimDigPFD_CSUpDown);
            this.DimmersDigGroupBox.Location = new System.Drawing.Point(128, 190);
            this.DimmersDigGroupBox.Name = "DimmersDigGroupBox";
            this.DimmersDigGroupBox.Size = new System.Drawing.Size(200, 108);
            this.DimmersDigGroupBox.TabIndex = 11;
            this.DimmersDigGroupBox.TabStop = false;
            this.DimmersDigGroupBox.Text = "DIMMERS DIGITAL";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(146, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "SD";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(146, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "ND-FO";
            // 
            // MIP_DimDigSDUpDown
            // 
            this.MIP_DimDigSDUpDown.Location = new System.Drawing.Point(99, 82);
            this.MIP_DimDigSDUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_DimDigSDUpDown.Name = "MIP_DimDigSDUpDown";
            this.MIP_DimDigSDUpDown.ReadOnly = true;
            this.MIP_DimDigSDUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_DimDigSDUpDown.Size = new System.Drawing.Size(41, 20);
            this.MIP_DimDigSDUpDown.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(52, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "EWD";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(146, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "PFD-FO";
            // 
            // MIP_DimDigEWDUpDown
            // 
            this.MIP_DimDigEWDUpDown.Location = new System.Drawing.Point(5, 82);
            this.MIP_DimDigEWDUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_DimDigEWDUpDown.Name = "MIP_DimDigEWDUpDown";
            this.MIP_DimDigEWDUpDown.ReadOnly = true;
            this.MIP_DimDigEWDUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_DimDigEWDUpDown.Size = new System.Drawing.Size(41, 20);
            this.MIP_DimDigEWDUpDown.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "ND-CS";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "PFD-CS";
            // 
            // MIP_DimDigND_FOUpDown
            // 
            this.MIP_DimDigND_FOUpDown.Location = new System.Drawing.Point(99, 53);
            this.MIP_DimDigND_FOUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_DimDigND_FOUpDown.Name = "MIP_DimDigND_FOUpDown";
            this.MIP_DimDigND_FOUpDown.ReadOnly = true;
            this.MIP_DimDigND_FOUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_DimDigND_FOUpDown.Size = new System.Drawing.Size(41, 20);
            this.MIP_DimDigND_FOUpDown.TabIndex = 6;
            // 
            // MIP_DimDigPFD_FOUpDown
            // 
            this.MIP_DimDigPFD_FOUpDown.Location = new System.Drawing.Point(100, 23);
            this.MIP_DimDigPFD_FOUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_DimDigPFD_FOUpDown.Name = "MIP_DimDigPFD_FOUpDown";
            this.MIP_DimDigPFD_FOUpDown.ReadOnly = true;
            this.MIP_DimDigPFD_FOUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_DimDigPFD_FOUpDown.Size = new System.Drawing.Size(41, 20);
            this.MIP_DimDigPFD_FOUpDown.TabIndex = 5;
            // 
            // MIP_DimDigND_CSUpDown
            // 
            this.MIP_DimDigND_CSUpDown.Location = new System.Drawing.Point(5, 53);
            this.MIP_DimDigND_CSUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_DimDigND_CSUpDown.Name = "MIP_DimDigND_CSUpDown";
            this.MIP_DimDigND_CSUpDown.ReadOnly = true;
            this.MIP_DimDigND_CSUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_DimDigND_CSUpDown.Size = new System.Drawing.Size(41, 20);
            this.MIP_DimDigND_CSUpDown.TabIndex = 4;
            // 
            // MIP_DimDigPFD_CSUpDown
            // 
            this.MIP_DimDigPFD_CSUpDown.Location = new System.Drawing.Point(5, 23);
            this.MIP_DimDigPFD_CSUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_DimDigPFD_CSUpDown.Name = "MIP_DimDigPFD_CSUpDown";
            this.MIP_DimDigPFD_CSUpDown.ReadOnly = true;
            this.MIP_DimDigPFD_CSUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_DimDigPFD_CSUpDown.Size = new System.Drawing.Size(41, 20);
            this.MIP_DimDigPFD_CSUpDown.TabIndex = 3;
            // 
            // MIP_KorrysDimmer_GroupBox
            // 
            this.MIP_KorrysDimmer_GroupBox.Controls.Add(this.MIP_KorrysDimmer_numericSteps);
            this.MIP_KorrysDimmer_GroupBox.Location = new System.Drawing.Point(6, 190);
            this.MIP_KorrysDimmer_GroupBox.Name = "MIP_KorrysDimmer_GroupBox";
            this.MIP_KorrysDimmer_GroupBox.Size = new System.Drawing.Size(115, 50);
            this.MIP_KorrysDimmer_GroupBox.TabIndex = 10;
            this.MIP_KorrysDimmer_GroupBox.TabStop = false;
            this.MIP_KorrysDimmer_GroupBox.Text = "Korry\'s Dimmer";
            // 
            // MIP_KorrysDimmer_numericSteps - numeric panel
            // 
            // this is also part of MIP_KorrysDimmer_GroupBox
            this.MIP_KorrysDimmer_numericSteps.Location = new System.Drawing.Point(7, 21);
            this.MIP_KorrysDimmer_numericSteps.Maximum = new decimal(new int[] {15,0,0,0});
            this.MIP_KorrysDimmer_numericSteps.Name = "MIP_KorrysDimmer_numericSteps";
            this.MIP_KorrysDimmer_numericSteps.ReadOnly = true;
            this.MIP_KorrysDimmer_numericSteps.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_KorrysDimmer_numericSteps.Size = new System.Drawing.Size(63, 20);
            this.MIP_KorrysDimmer_numericSteps.TabIndex = 2;
            
            /* MIP_TGauge_GroupBox
               Limit of number input is 0-255 */
            // 
            // MIP_TGauge_GroupBox
            // 
            this.MIP_TGauge_GroupBox.Controls.Add(this.label25);
            this.MIP_TGauge_GroupBox.Controls.Add(this.label24);
            this.MIP_TGauge_GroupBox.Controls.Add(this.label23);
            this.MIP_TGauge_GroupBox.Controls.Add(this.label22);
            this.MIP_TGauge_GroupBox.Controls.Add(this.label21);
            this.MIP_TGauge_GroupBox.Controls.Add(this.label20);
            this.MIP_TGauge_GroupBox.Controls.Add(this.label9);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_RightMaxUpDown);
            this.MIP_TGauge_GroupBox.Controls.Add(this.label11);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_AccuMaxUpDown);
            this.MIP_TGauge_GroupBox.Controls.Add(this.label12);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_LeftMaxUpDown);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_RightBrake_TrackBar);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_Accu_TrackBar);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_LeftBrake_TrackBar);
            this.MIP_TGauge_GroupBox.Controls.Add(this.label16);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_RightBrake_label);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_RightMinUpDown);
            this.MIP_TGauge_GroupBox.Controls.Add(this.label13);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_AccuPress_label);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_AccuMinUpDown);
            this.MIP_TGauge_GroupBox.Controls.Add(this.label10);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_LeftBrake_label);
            this.MIP_TGauge_GroupBox.Controls.Add(this.MIP_TGauge_LeftMinUpDown);
            this.MIP_TGauge_GroupBox.Enabled = false;
            this.MIP_TGauge_GroupBox.Location = new System.Drawing.Point(334, 9);
            this.MIP_TGauge_GroupBox.Name = "MIP_TGauge_GroupBox";
            this.MIP_TGauge_GroupBox.Size = new System.Drawing.Size(367, 225);
            this.MIP_TGauge_GroupBox.TabIndex = 9;
            this.MIP_TGauge_GroupBox.TabStop = false;
            this.MIP_TGauge_GroupBox.Text = "Tripple Gauge (Testing and Calibration panel)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(309, 206);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 13);
            this.label25.TabIndex = 44;
            this.label25.Text = "Position";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(308, 141);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 13);
            this.label24.TabIndex = 43;
            this.label24.Text = "Position";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(309, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 13);
            this.label23.TabIndex = 42;
            this.label23.Text = "Position";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 206);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 13);
            this.label22.TabIndex = 41;
            this.label22.Text = "Position";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 141);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 13);
            this.label21.TabIndex = 40;
            this.label21.Text = "Position";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 76);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 13);
            this.label20.TabIndex = 39;
            this.label20.Text = "Position";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(309, 193);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "Max";
            // 
            // MIP_TGauge_RightMaxUpDown
            // 
            this.MIP_TGauge_RightMaxUpDown.Location = new System.Drawing.Point(311, 170);
            this.MIP_TGauge_RightMaxUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_TGauge_RightMaxUpDown.Name = "MIP_TGauge_RightMaxUpDown";
            this.MIP_TGauge_RightMaxUpDown.ReadOnly = true;
            this.MIP_TGauge_RightMaxUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_TGauge_RightMaxUpDown.Size = new System.Drawing.Size(50, 20);
            this.MIP_TGauge_RightMaxUpDown.TabIndex = 37;
            this.MIP_TGauge_RightMaxUpDown.Value = new decimal(new int[] {250,0,0,0});
            this.MIP_TGauge_RightMaxUpDown.ValueChanged += new System.EventHandler(this.MIP_TGauge_RightMaxUpDown_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(309, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 13);
            this.label11.TabIndex = 36;
            this.label11.Text = "Max";
            // 
            // MIP_TGauge_AccuMaxUpDown
            // 
            this.MIP_TGauge_AccuMaxUpDown.Location = new System.Drawing.Point(311, 104);
            this.MIP_TGauge_AccuMaxUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_TGauge_AccuMaxUpDown.Name = "MIP_TGauge_AccuMaxUpDown";
            this.MIP_TGauge_AccuMaxUpDown.ReadOnly = true;
            this.MIP_TGauge_AccuMaxUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_TGauge_AccuMaxUpDown.Size = new System.Drawing.Size(50, 20);
            this.MIP_TGauge_AccuMaxUpDown.TabIndex = 35;
            this.MIP_TGauge_AccuMaxUpDown.Value = new decimal(new int[] {250,0,0,0});
            this.MIP_TGauge_AccuMaxUpDown.ValueChanged += new System.EventHandler(this.MIP_TGauge_AccuMaxUpDown_ValueChanged_1);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(309, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "Max";
            // 
            // MIP_TGauge_LeftMaxUpDown
            // 
            this.MIP_TGauge_LeftMaxUpDown.Location = new System.Drawing.Point(311, 38);
            this.MIP_TGauge_LeftMaxUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_TGauge_LeftMaxUpDown.Name = "MIP_TGauge_LeftMaxUpDown";
            this.MIP_TGauge_LeftMaxUpDown.ReadOnly = true;
            this.MIP_TGauge_LeftMaxUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_TGauge_LeftMaxUpDown.Size = new System.Drawing.Size(50, 20);
            this.MIP_TGauge_LeftMaxUpDown.TabIndex = 32;
            this.MIP_TGauge_LeftMaxUpDown.Value = new decimal(new int[] {250,0,0,0});
            this.MIP_TGauge_LeftMaxUpDown.ValueChanged += new System.EventHandler(this.MIP_TGauge_LeftMaxUpDown_ValueChanged);
            // 
            // MIP_TGauge_RightBrake_TrackBar
            // 
            this.MIP_TGauge_RightBrake_TrackBar.LargeChange = 10;
            this.MIP_TGauge_RightBrake_TrackBar.Location = new System.Drawing.Point(63, 170);
            this.MIP_TGauge_RightBrake_TrackBar.Maximum = 150;
            this.MIP_TGauge_RightBrake_TrackBar.Name = "MIP_TGauge_RightBrake_TrackBar";
            this.MIP_TGauge_RightBrake_TrackBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MIP_TGauge_RightBrake_TrackBar.Size = new System.Drawing.Size(240, 45);
            this.MIP_TGauge_RightBrake_TrackBar.TabIndex = 31;
            this.MIP_TGauge_RightBrake_TrackBar.TickFrequency = 3;
            this.MIP_TGauge_RightBrake_TrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.MIP_TGauge_RightBrake_TrackBar.Value = 50;
            this.MIP_TGauge_RightBrake_TrackBar.ValueChanged += new System.EventHandler(this.RightBrake_TrackBar_ValueChanged);
            // 
            // MIP_TGauge_Accu_TrackBar
            // 
            this.MIP_TGauge_Accu_TrackBar.LargeChange = 10;
            this.MIP_TGauge_Accu_TrackBar.Location = new System.Drawing.Point(63, 104);
            this.MIP_TGauge_Accu_TrackBar.Maximum = 150;
            this.MIP_TGauge_Accu_TrackBar.Name = "MIP_TGauge_Accu_TrackBar";
            this.MIP_TGauge_Accu_TrackBar.Size = new System.Drawing.Size(240, 45);
            this.MIP_TGauge_Accu_TrackBar.TabIndex = 30;
            this.MIP_TGauge_Accu_TrackBar.TickFrequency = 3;
            this.MIP_TGauge_Accu_TrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.MIP_TGauge_Accu_TrackBar.Value = 50;
            this.MIP_TGauge_Accu_TrackBar.ValueChanged += new System.EventHandler(this.Accu_TrackBar_ValueChanged);
            // 
            // MIP_TGauge_LeftBrake_TrackBar
            // 
            this.MIP_TGauge_LeftBrake_TrackBar.LargeChange = 10;
            this.MIP_TGauge_LeftBrake_TrackBar.Location = new System.Drawing.Point(63, 38);
            this.MIP_TGauge_LeftBrake_TrackBar.Maximum = 150;
            this.MIP_TGauge_LeftBrake_TrackBar.Name = "MIP_TGauge_LeftBrake_TrackBar";
            this.MIP_TGauge_LeftBrake_TrackBar.Size = new System.Drawing.Size(240, 45);
            this.MIP_TGauge_LeftBrake_TrackBar.TabIndex = 29;
            this.MIP_TGauge_LeftBrake_TrackBar.TabStop = false;
            this.MIP_TGauge_LeftBrake_TrackBar.TickFrequency = 3;
            this.MIP_TGauge_LeftBrake_TrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.MIP_TGauge_LeftBrake_TrackBar.Value = 50;
            this.MIP_TGauge_LeftBrake_TrackBar.ValueChanged += new System.EventHandler(this.LeftBrake_TrackBar_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 193);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 13);
            this.label16.TabIndex = 27;
            this.label16.Text = "Min";
            // 
            // MIP_TGauge_RightBrake_label
            // 
            this.MIP_TGauge_RightBrake_label.AutoSize = true;
            this.MIP_TGauge_RightBrake_label.Location = new System.Drawing.Point(61, 152);
            this.MIP_TGauge_RightBrake_label.Name = "MIP_TGauge_RightBrake_label";
            this.MIP_TGauge_RightBrake_label.Size = new System.Drawing.Size(66, 13);
            this.MIP_TGauge_RightBrake_label.TabIndex = 26;
            this.MIP_TGauge_RightBrake_label.Text = "Right Brake:";
            // 
            // MIP_TGauge_RightMinUpDown
            // 
            this.MIP_TGauge_RightMinUpDown.Location = new System.Drawing.Point(5, 170);
            this.MIP_TGauge_RightMinUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_TGauge_RightMinUpDown.Name = "MIP_TGauge_RightMinUpDown";
            this.MIP_TGauge_RightMinUpDown.ReadOnly = true;
            this.MIP_TGauge_RightMinUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_TGauge_RightMinUpDown.Size = new System.Drawing.Size(50, 20);
            this.MIP_TGauge_RightMinUpDown.TabIndex = 24;
            this.MIP_TGauge_RightMinUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.MIP_TGauge_RightMinUpDown.ValueChanged += new System.EventHandler(this.MIP_TGauge_RightMinUpDown_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 128);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Min";
            // 
            // MIP_TGauge_AccuPress_label
            // 
            this.MIP_TGauge_AccuPress_label.AutoSize = true;
            this.MIP_TGauge_AccuPress_label.Location = new System.Drawing.Point(61, 86);
            this.MIP_TGauge_AccuPress_label.Name = "MIP_TGauge_AccuPress_label";
            this.MIP_TGauge_AccuPress_label.Size = new System.Drawing.Size(64, 13);
            this.MIP_TGauge_AccuPress_label.TabIndex = 21;
            this.MIP_TGauge_AccuPress_label.Text = "Accu Press:";
            // 
            // MIP_TGauge_AccuMinUpDown
            // 
            this.MIP_TGauge_AccuMinUpDown.Location = new System.Drawing.Point(5, 104);
            this.MIP_TGauge_AccuMinUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_TGauge_AccuMinUpDown.Name = "MIP_TGauge_AccuMinUpDown";
            this.MIP_TGauge_AccuMinUpDown.ReadOnly = true;
            this.MIP_TGauge_AccuMinUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_TGauge_AccuMinUpDown.Size = new System.Drawing.Size(50, 20);
            this.MIP_TGauge_AccuMinUpDown.TabIndex = 19;
            this.MIP_TGauge_AccuMinUpDown.Value = new decimal(new int[] {100,0,0,0});
            this.MIP_TGauge_AccuMinUpDown.ValueChanged += new System.EventHandler(this.MIP_TGauge_AccuMinUpDown_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "Min";
            // 
            // MIP_TGauge_LeftBrake_label
            // 
            this.MIP_TGauge_LeftBrake_label.AutoSize = true;
            this.MIP_TGauge_LeftBrake_label.Location = new System.Drawing.Point(60, 20);
            this.MIP_TGauge_LeftBrake_label.Name = "MIP_TGauge_LeftBrake_label";
            this.MIP_TGauge_LeftBrake_label.Size = new System.Drawing.Size(92, 13);
            this.MIP_TGauge_LeftBrake_label.TabIndex = 16;
            this.MIP_TGauge_LeftBrake_label.Text = "Left Brake Value: ";
            // 
            // MIP_TGauge_LeftMinUpDown
            // 
            this.MIP_TGauge_LeftMinUpDown.Location = new System.Drawing.Point(5, 38);
            this.MIP_TGauge_LeftMinUpDown.Maximum = new decimal(new int[] {255,0,0,0});
            this.MIP_TGauge_LeftMinUpDown.Name = "MIP_TGauge_LeftMinUpDown";
            this.MIP_TGauge_LeftMinUpDown.ReadOnly = true;
            this.MIP_TGauge_LeftMinUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MIP_TGauge_LeftMinUpDown.Size = new System.Drawing.Size(50, 20);
            this.MIP_TGauge_LeftMinUpDown.TabIndex = 4;
            this.MIP_TGauge_LeftMinUpDown.Value = new decimal(new int[] {100,0,0,0});
            this.MIP_TGauge_LeftMinUpDown.ValueChanged += new System.EventHandler(this.MIP_TGauge_LeftMinUpDown_ValueChanged);
            
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.MIP_ADC8);
            this.groupBox6.Controls.Add(this.MIP_ADC6);
            this.groupBox6.Controls.Add(this.MIP_ADC7);
            this.groupBox6.Controls.Add(this.MIP_ADC1);
            this.groupBox6.Controls.Add(this.MIP_ADC2);
            this.groupBox6.Controls.Add(this.MIP_ADC3);
            this.groupBox6.Controls.Add(this.MIP_ADC4);
            this.groupBox6.Controls.Add(this.MIP_ADC5);
            this.groupBox6.Location = new System.Drawing.Point(127, 9);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(201, 177);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "DIMMERS ANALOG";
            // 
            // MIP_ADC8
            // 
            this.MIP_ADC8.AutoSize = true;
            this.MIP_ADC8.Location = new System.Drawing.Point(7, 75);
            this.MIP_ADC8.Name = "MIP_ADC8";
            this.MIP_ADC8.Size = new System.Drawing.Size(132, 17);
            this.MIP_ADC8.TabIndex = 14;
            this.MIP_ADC8.Text = "LOUD SPEAKER - CS";
            this.MIP_ADC8.UseVisualStyleBackColor = true;
            // 
            // MIP_ADC6
            // 
            this.MIP_ADC6.AutoSize = true;
            this.MIP_ADC6.Location = new System.Drawing.Point(87, 21);
            this.MIP_ADC6.Name = "MIP_ADC6";
            this.MIP_ADC6.Size = new System.Drawing.Size(108, 17);
            this.MIP_ADC6.TabIndex = 12;
            this.MIP_ADC6.Text = "WX-RADAR - CS";
            this.MIP_ADC6.UseVisualStyleBackColor = true;
            // 
            // MIP_ADC7
            // 
            this.MIP_ADC7.AutoSize = true;
            this.MIP_ADC7.Location = new System.Drawing.Point(86, 103);
            this.MIP_ADC7.Name = "MIP_ADC7";
            this.MIP_ADC7.Size = new System.Drawing.Size(108, 17);
            this.MIP_ADC7.TabIndex = 13;
            this.MIP_ADC7.Text = "WX-RADAR - FO";
            this.MIP_ADC7.UseVisualStyleBackColor = true;
            // 
            // MIP_ADC1
            // 
            this.MIP_ADC1.AutoSize = true;
            this.MIP_ADC1.Location = new System.Drawing.Point(7, 21);
            this.MIP_ADC1.Name = "MIP_ADC1";
            this.MIP_ADC1.Size = new System.Drawing.Size(70, 17);
            this.MIP_ADC1.TabIndex = 7;
            this.MIP_ADC1.Text = "PFD - CS";
            this.MIP_ADC1.UseVisualStyleBackColor = true;
            // 
            // MIP_ADC2
            // 
            this.MIP_ADC2.AutoSize = true;
            this.MIP_ADC2.Location = new System.Drawing.Point(7, 48);
            this.MIP_ADC2.Name = "MIP_ADC2";
            this.MIP_ADC2.Size = new System.Drawing.Size(65, 17);
            this.MIP_ADC2.TabIndex = 8;
            this.MIP_ADC2.Text = "ND - CS";
            this.MIP_ADC2.UseVisualStyleBackColor = true;
            // 
            // MIP_ADC3
            // 
            this.MIP_ADC3.AutoSize = true;
            this.MIP_ADC3.Location = new System.Drawing.Point(7, 129);
            this.MIP_ADC3.Name = "MIP_ADC3";
            this.MIP_ADC3.Size = new System.Drawing.Size(65, 17);
            this.MIP_ADC3.TabIndex = 9;
            this.MIP_ADC3.Text = "ND - FO";
            this.MIP_ADC3.UseVisualStyleBackColor = true;
            // 
            // MIP_ADC4
            // 
            this.MIP_ADC4.AutoSize = true;
            this.MIP_ADC4.Location = new System.Drawing.Point(7, 102);
            this.MIP_ADC4.Name = "MIP_ADC4";
            this.MIP_ADC4.Size = new System.Drawing.Size(70, 17);
            this.MIP_ADC4.TabIndex = 10;
            this.MIP_ADC4.Text = "PFD - FO";
            this.MIP_ADC4.UseVisualStyleBackColor = true;
            // 
            // MIP_ADC5
            // 
            this.MIP_ADC5.AutoSize = true;
            this.MIP_ADC5.Location = new System.Drawing.Point(7, 155);
            this.MIP_ADC5.Name = "MIP_ADC5";
            this.MIP_ADC5.Size = new System.Drawing.Size(132, 17);
            this.MIP_ADC5.TabIndex = 11;
            this.MIP_ADC5.Text = "LOUD SPEAKER - FO";
            this.MIP_ADC5.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.MIP_TOND);
            this.groupBox3.Controls.Add(this.MIP_TGAUGE);
            this.groupBox3.Controls.Add(this.MIP_ISIS);
            this.groupBox3.Controls.Add(this.MIP_EFIS_cs);
            this.groupBox3.Controls.Add(this.MIP_EFIS_fo);
            this.groupBox3.Location = new System.Drawing.Point(6, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(115, 157);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Connected Panels";
            // 
            // MIP_TOND
            // 
            this.MIP_TOND.AutoSize = true;
            this.MIP_TOND.Location = new System.Drawing.Point(6, 102);
            this.MIP_TOND.Name = "MIP_TOND";
            this.MIP_TOND.Size = new System.Drawing.Size(110, 17);
            this.MIP_TOND.TabIndex = 4;
            this.MIP_TOND.Text = "Terrain on ND CS";
            this.TOND_toolTip.SetToolTip(this.MIP_TOND, "Tick only if you have Terrain on ND panel\r\nconnected to ABRK panel!");
            this.MIP_TOND.UseVisualStyleBackColor = true;
            // 
            // MIP_TGAUGE
            // 
            this.MIP_TGAUGE.AutoSize = true;
            this.MIP_TGAUGE.Location = new System.Drawing.Point(6, 129);
            this.MIP_TGAUGE.Name = "MIP_TGAUGE";
            this.MIP_TGAUGE.Size = new System.Drawing.Size(93, 17);
            this.MIP_TGAUGE.TabIndex = 3;
            this.MIP_TGAUGE.Text = "Tripple Gauge";
            this.TGauge_toolTip.SetToolTip(this.MIP_TGAUGE, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
            this.MIP_TGAUGE.UseVisualStyleBackColor = true;
            this.MIP_TGAUGE.CheckedChanged += new System.EventHandler(this.MIP_TGAUGE_CheckedChanged);
            // 
            // MIP_ISIS
            // 
            this.MIP_ISIS.AutoSize = true;
            this.MIP_ISIS.Location = new System.Drawing.Point(6, 75);
            this.MIP_ISIS.Name = "MIP_ISIS";
            this.MIP_ISIS.Size = new System.Drawing.Size(46, 17);
            this.MIP_ISIS.TabIndex = 2;
            this.MIP_ISIS.Text = "ISIS";
            this.ISIS_toolTip.SetToolTip(this.MIP_ISIS, "Tick only if you have ISIS connected\r\nto ABRK panel!");
            this.MIP_ISIS.UseVisualStyleBackColor = true;
            this.MIP_ISIS.CheckedChanged += new System.EventHandler(this.MIP_ISIS_CheckedChanged);
            // 
            // MIP_EFIS_cs
            // 
            this.MIP_EFIS_cs.AutoSize = true;
            this.MIP_EFIS_cs.Location = new System.Drawing.Point(6, 21);
            this.MIP_EFIS_cs.Name = "MIP_EFIS_cs";
            this.MIP_EFIS_cs.Size = new System.Drawing.Size(106, 17);
            this.MIP_EFIS_cs.TabIndex = 0;
            this.MIP_EFIS_cs.Text = "EFIS controls CS";
            this.MIP_EFIS_cs.UseVisualStyleBackColor = true;
            this.MIP_EFIS_cs.CheckedChanged += new System.EventHandler(this.MIP_EFIS_cs_CheckedChanged);
            // 
            // MIP_EFIS_fo
            // 
            this.MIP_EFIS_fo.AutoSize = true;
            this.MIP_EFIS_fo.Location = new System.Drawing.Point(6, 48);
            this.MIP_EFIS_fo.Name = "MIP_EFIS_fo";
            this.MIP_EFIS_fo.Size = new System.Drawing.Size(106, 17);
            this.MIP_EFIS_fo.TabIndex = 1;
            this.MIP_EFIS_fo.Text = "EFIS controls FO";
            this.MIP_EFIS_fo.UseVisualStyleBackColor = true;
            this.MIP_EFIS_fo.CheckedChanged += new System.EventHandler(this.MIP_EFIS_fo_CheckedChanged);


            // 
            // PEDSettingsTab
            // 
            this.PEDSettingsTab.Controls.Add(this.groupBox15);
            this.PEDSettingsTab.Controls.Add(this.PEDESTAL_FloodLTgroupBox);
            this.PEDSettingsTab.Controls.Add(this.MIP_RightFloodLTgroupBox);
            this.PEDSettingsTab.Controls.Add(this.MIP_LeftFloodLTgroupBox);
            this.PEDSettingsTab.Controls.Add(this.groupBox17);
            this.PEDSettingsTab.Controls.Add(this.PedestalBKLTgroupBox);
            this.PEDSettingsTab.Controls.Add(this.ACP2groupBox);
            this.PEDSettingsTab.Controls.Add(this.ACP1groupBox);
            this.PEDSettingsTab.Controls.Add(this.ADCWxRadar_groupBox);
            this.PEDSettingsTab.Controls.Add(this.ADCEcam_groupBox);
            this.PEDSettingsTab.Controls.Add(this.ADCLowerPed_groupBox);
            this.PEDSettingsTab.Controls.Add(this.ADC_groupBox);
            this.PEDSettingsTab.Controls.Add(this.PedestalExtensions_groupBox);
            this.PEDSettingsTab.Location = new System.Drawing.Point(4, 22);
            this.PEDSettingsTab.Name = "PEDSettingsTab";
            this.PEDSettingsTab.Size = new System.Drawing.Size(714, 374);
            this.PEDSettingsTab.TabIndex = 2;
            this.PEDSettingsTab.Text = "PEDESTAL Extensions";
            this.PEDSettingsTab.UseVisualStyleBackColor = true;

            // 
            // PEDESTAL_FloodLTgroupBox
            // 
            this.PEDESTAL_FloodLTgroupBox.Controls.Add(this.PEDESTAL_FLOODbutton);
            this.PEDESTAL_FloodLTgroupBox.Location = new System.Drawing.Point(540, 310);
            this.PEDESTAL_FloodLTgroupBox.Name = "PEDESTAL_FloodLTgroupBox";
            this.PEDESTAL_FloodLTgroupBox.Size = new System.Drawing.Size(165, 61);
            this.PEDESTAL_FloodLTgroupBox.TabIndex = 37;
            this.PEDESTAL_FloodLTgroupBox.TabStop = false;
            this.PEDESTAL_FloodLTgroupBox.Text = "PEDESTAL Flood LT Test";
            // 
            // PEDESTAL_FLOODbutton
            // 
            this.PEDESTAL_FLOODbutton.BackColor = System.Drawing.Color.MistyRose;
            this.PEDESTAL_FLOODbutton.Location = new System.Drawing.Point(6, 23);
            this.PEDESTAL_FLOODbutton.Name = "PEDESTAL_FLOODbutton";
            this.PEDESTAL_FLOODbutton.Size = new System.Drawing.Size(153, 29);
            this.PEDESTAL_FLOODbutton.TabIndex = 13;
            this.PEDESTAL_FLOODbutton.Text = "PEDESTAL Flood LT - ON";
            this.PEDESTAL_FLOODbutton.UseVisualStyleBackColor = false;
            this.PEDESTAL_FLOODbutton.Click += new System.EventHandler(this.PEDESTAL_FLOODbutton_Click);
            // 
            // MIP_RightFloodLTgroupBox
            // 
            this.MIP_RightFloodLTgroupBox.Controls.Add(this.MIP_RightFLOODbutton);
            this.MIP_RightFloodLTgroupBox.Location = new System.Drawing.Point(365, 310);
            this.MIP_RightFloodLTgroupBox.Name = "MIP_RightFloodLTgroupBox";
            this.MIP_RightFloodLTgroupBox.Size = new System.Drawing.Size(165, 61);
            this.MIP_RightFloodLTgroupBox.TabIndex = 36;
            this.MIP_RightFloodLTgroupBox.TabStop = false;
            this.MIP_RightFloodLTgroupBox.Text = "Right MIP Flood LT Test";
            // 
            // MIP_RightFLOODbutton
            // 
            this.MIP_RightFLOODbutton.BackColor = System.Drawing.Color.MistyRose;
            this.MIP_RightFLOODbutton.Location = new System.Drawing.Point(6, 23);
            this.MIP_RightFLOODbutton.Name = "MIP_RightFLOODbutton";
            this.MIP_RightFLOODbutton.Size = new System.Drawing.Size(153, 29);
            this.MIP_RightFLOODbutton.TabIndex = 13;
            this.MIP_RightFLOODbutton.Text = "Right MIP Flood LT - ON";
            this.MIP_RightFLOODbutton.UseVisualStyleBackColor = false;
            this.MIP_RightFLOODbutton.Click += new System.EventHandler(this.MIP_RightFLOODbutton_Click);
            // 
            // MIP_LeftFloodLTgroupBox
            // 
            this.MIP_LeftFloodLTgroupBox.Controls.Add(this.MIP_LeftFLOODbutton);
            this.MIP_LeftFloodLTgroupBox.Location = new System.Drawing.Point(190, 310);
            this.MIP_LeftFloodLTgroupBox.Name = "MIP_LeftFloodLTgroupBox";
            this.MIP_LeftFloodLTgroupBox.Size = new System.Drawing.Size(165, 61);
            this.MIP_LeftFloodLTgroupBox.TabIndex = 35;
            this.MIP_LeftFloodLTgroupBox.TabStop = false;
            this.MIP_LeftFloodLTgroupBox.Text = "Left MIP Flood LT Test";
            // 
            // MIP_LeftFLOODbutton
            // 
            this.MIP_LeftFLOODbutton.BackColor = System.Drawing.Color.MistyRose;
            this.MIP_LeftFLOODbutton.Location = new System.Drawing.Point(6, 23);
            this.MIP_LeftFLOODbutton.Name = "MIP_LeftFLOODbutton";
            this.MIP_LeftFLOODbutton.Size = new System.Drawing.Size(153, 29);
            this.MIP_LeftFLOODbutton.TabIndex = 13;
            this.MIP_LeftFLOODbutton.Text = "Left MIP Flood LT - ON";
            this.MIP_LeftFLOODbutton.UseVisualStyleBackColor = false;
            this.MIP_LeftFLOODbutton.Click += new System.EventHandler(this.MIP_LeftFLOODbutton_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.PedestalVersion2015radioButton);
            this.groupBox17.Controls.Add(this.PedestalVersion2010radioButton);
            this.groupBox17.Location = new System.Drawing.Point(6, 9);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(172, 78);
            this.groupBox17.TabIndex = 34;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "PEDESTAL Version";
        }
    }
}
