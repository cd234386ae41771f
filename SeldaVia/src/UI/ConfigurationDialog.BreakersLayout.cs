/*
 * Builds the settings form's circuit-breaker tab, with 32 combo boxes, test check boxes and
 * labels, and a random-test panel whose interval spinner takes 100–2000 ms (default 500). It then
 * places the form's top-level boxes and resumes layout on the containers.
 */
namespace SeldaVia.UI
{
    using SyteVia.SDK;
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;

    // ReSharper disable InconsistentNaming

    using System.ComponentModel;
    using System.Windows.Forms;

    using SyteVia.SDK.Telemetry;

    using System.Collections.Generic;
    using System.Drawing;
    using SyteVia.Broadcaster;
    using SeldaVia.UI;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Resources;
    using System.Security.Cryptography;
    using Microsoft.Win32;
    using SyteVia.Common;

    /// <summary>
    /// The main settings screen in which the Hardware configuration should be performed prior to simulator level
    /// changes.
    /// </summary>
    public partial class ConfigurationDialog : Form
    {

        /// <summary>
        /// Ends with the ResumeLayout and EndInit calls, so controls added after it are not part of
        /// the batched layout pass.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.groupBox11.Controls.Add(this.CB22TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB21TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB20TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB19TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB18TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB17TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB16TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB15TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB14TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB13TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB12TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB11TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB10TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB9TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB8TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB7TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB6TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB5TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB4TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB3TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB2TESTcheckBox);
            this.groupBox11.Controls.Add(this.CB1TESTcheckBox);
            this.groupBox11.Controls.Add(this.label50);
            this.groupBox11.Controls.Add(this.label51);
            this.groupBox11.Controls.Add(this.label52);
            this.groupBox11.Controls.Add(this.label53);
            this.groupBox11.Controls.Add(this.label54);
            this.groupBox11.Controls.Add(this.label55);
            this.groupBox11.Controls.Add(this.label56);
            this.groupBox11.Controls.Add(this.label57);
            this.groupBox11.Controls.Add(this.CB32comboBox);
            this.groupBox11.Controls.Add(this.CB31comboBox);
            this.groupBox11.Controls.Add(this.CB30comboBox);
            this.groupBox11.Controls.Add(this.CB29comboBox);
            this.groupBox11.Controls.Add(this.CB28comboBox);
            this.groupBox11.Controls.Add(this.CB27comboBox);
            this.groupBox11.Controls.Add(this.CB26comboBox);
            this.groupBox11.Controls.Add(this.CB25comboBox);
            this.groupBox11.Controls.Add(this.label42);
            this.groupBox11.Controls.Add(this.label43);
            this.groupBox11.Controls.Add(this.label44);
            this.groupBox11.Controls.Add(this.label45);
            this.groupBox11.Controls.Add(this.label46);
            this.groupBox11.Controls.Add(this.label47);
            this.groupBox11.Controls.Add(this.label48);
            this.groupBox11.Controls.Add(this.label49);
            this.groupBox11.Controls.Add(this.CB24comboBox);
            this.groupBox11.Controls.Add(this.CB23comboBox);
            this.groupBox11.Controls.Add(this.CB22comboBox);
            this.groupBox11.Controls.Add(this.CB21comboBox);
            this.groupBox11.Controls.Add(this.CB20comboBox);
            this.groupBox11.Controls.Add(this.CB19comboBox);
            this.groupBox11.Controls.Add(this.CB18comboBox);
            this.groupBox11.Controls.Add(this.CB17comboBox);
            this.groupBox11.Controls.Add(this.label34);
            this.groupBox11.Controls.Add(this.label35);
            this.groupBox11.Controls.Add(this.label36);
            this.groupBox11.Controls.Add(this.label37);
            this.groupBox11.Controls.Add(this.label38);
            this.groupBox11.Controls.Add(this.label39);
            this.groupBox11.Controls.Add(this.label40);
            this.groupBox11.Controls.Add(this.label41);
            this.groupBox11.Controls.Add(this.CB16comboBox);
            this.groupBox11.Controls.Add(this.CB15comboBox);
            this.groupBox11.Controls.Add(this.CB14comboBox);
            this.groupBox11.Controls.Add(this.CB13comboBox);
            this.groupBox11.Controls.Add(this.CB12comboBox);
            this.groupBox11.Controls.Add(this.CB11comboBox);
            this.groupBox11.Controls.Add(this.CB10comboBox);
            this.groupBox11.Controls.Add(this.CB9comboBox);
            this.groupBox11.Controls.Add(this.label33);
            this.groupBox11.Controls.Add(this.label32);
            this.groupBox11.Controls.Add(this.label31);
            this.groupBox11.Controls.Add(this.label30);
            this.groupBox11.Controls.Add(this.label29);
            this.groupBox11.Controls.Add(this.label28);
            this.groupBox11.Controls.Add(this.label27);
            this.groupBox11.Controls.Add(this.label26);
            this.groupBox11.Controls.Add(this.CB8comboBox);
            this.groupBox11.Controls.Add(this.CB7comboBox);
            this.groupBox11.Controls.Add(this.CB6comboBox);
            this.groupBox11.Controls.Add(this.CB5comboBox);
            this.groupBox11.Controls.Add(this.CB4comboBox);
            this.groupBox11.Controls.Add(this.CB3comboBox);
            this.groupBox11.Controls.Add(this.CB2comboBox);
            this.groupBox11.Controls.Add(this.CB1comboBox);
            this.groupBox11.Location = new System.Drawing.Point(6, 20);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(694, 320);
            this.groupBox11.TabIndex = 18;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Circuit Breakers Management";
            
            this.CBTestPanel.Controls.Add(this.CBRandomTestButton);
            this.CBTestPanel.Controls.Add(this.numericIntervals);
            this.CBTestPanel.Controls.Add(this.labelIntervals);
            this.CBTestPanel.Location = new System.Drawing.Point(241, 259);
            this.CBTestPanel.Name = "CBTestPanel";
            this.CBTestPanel.Size = new System.Drawing.Size(223, 61);
            this.CBTestPanel.TabIndex = 106;

            this.CBRandomTestButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CBRandomTestButton.Location = new System.Drawing.Point(14, 33);
            this.CBRandomTestButton.Name = "CBRandomTestButton";
            this.CBRandomTestButton.Size = new System.Drawing.Size(186, 23);
            this.CBRandomTestButton.TabIndex = 71;
            this.CBRandomTestButton.Text = "CB's Random Test - START";
            this.CBRandomTestButton.UseVisualStyleBackColor = true;
            this.CBRandomTestButton.Click += new System.EventHandler(this.CBRandomTestButton_Click);

            this.numericIntervals.Location = new System.Drawing.Point(150, 3);
            this.numericIntervals.Maximum = new decimal(new int[] {2000, 0, 0, 0});
            this.numericIntervals.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.numericIntervals.Name = "numericIntervals";
            this.numericIntervals.Size = new System.Drawing.Size(48, 20);
            this.numericIntervals.TabIndex = 72;
            this.numericIntervals.Value = new decimal(new int[] {500, 0, 0, 0});

            this.labelIntervals.AutoSize = true;
            this.labelIntervals.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelIntervals.Location = new System.Drawing.Point(11, 7);
            this.labelIntervals.Name = "labelIntervals";
            this.labelIntervals.Size = new System.Drawing.Size(122, 17);
            this.labelIntervals.TabIndex = 73;
            this.labelIntervals.Text = "Intervals in milisec";
            this.labelIntervals.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.CB32TESTcheckBox.AutoSize = true;
            this.CB32TESTcheckBox.Location = new System.Drawing.Point(652, 225);
            this.CB32TESTcheckBox.Name = "CB32TESTcheckBox";
            this.CB32TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB32TESTcheckBox.TabIndex = 105;
            this.CB32TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB32TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB32TESTcheckBox_CheckedChanged);
            // 
            // CB31TESTcheckBox
            // 
            this.CB31TESTcheckBox.AutoSize = true;
            this.CB31TESTcheckBox.Location = new System.Drawing.Point(652, 198);
            this.CB31TESTcheckBox.Name = "CB31TESTcheckBox";
            this.CB31TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB31TESTcheckBox.TabIndex = 104;
            this.CB31TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB31TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB31TESTcheckBox_CheckedChanged);
            // 
            // CB30TESTcheckBox
            // 
            this.CB30TESTcheckBox.AutoSize = true;
            this.CB30TESTcheckBox.Location = new System.Drawing.Point(652, 171);
            this.CB30TESTcheckBox.Name = "CB30TESTcheckBox";
            this.CB30TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB30TESTcheckBox.TabIndex = 103;
            this.CB30TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB30TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB30TESTcheckBox_CheckedChanged);
            // 
            // CB29TESTcheckBox
            // 
            this.CB29TESTcheckBox.AutoSize = true;
            this.CB29TESTcheckBox.Location = new System.Drawing.Point(652, 144);
            this.CB29TESTcheckBox.Name = "CB29TESTcheckBox";
            this.CB29TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB29TESTcheckBox.TabIndex = 102;
            this.CB29TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB29TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB29TESTcheckBox_CheckedChanged);
            // 
            // CB28TESTcheckBox
            // 
            this.CB28TESTcheckBox.AutoSize = true;
            this.CB28TESTcheckBox.Location = new System.Drawing.Point(652, 117);
            this.CB28TESTcheckBox.Name = "CB28TESTcheckBox";
            this.CB28TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB28TESTcheckBox.TabIndex = 101;
            this.CB28TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB28TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB28TESTcheckBox_CheckedChanged);
            // 
            // CB27TESTcheckBox
            // 
            this.CB27TESTcheckBox.AutoSize = true;
            this.CB27TESTcheckBox.Location = new System.Drawing.Point(652, 90);
            this.CB27TESTcheckBox.Name = "CB27TESTcheckBox";
            this.CB27TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB27TESTcheckBox.TabIndex = 100;
            this.CB27TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB27TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB27TESTcheckBox_CheckedChanged);
            // 
            // CB26TESTcheckBox
            // 
            this.CB26TESTcheckBox.AutoSize = true;
            this.CB26TESTcheckBox.Location = new System.Drawing.Point(652, 63);
            this.CB26TESTcheckBox.Name = "CB26TESTcheckBox";
            this.CB26TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB26TESTcheckBox.TabIndex = 99;
            this.CB26TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB26TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB26TESTcheckBox_CheckedChanged);
            // 
            // CB25TESTcheckBox
            // 
            this.CB25TESTcheckBox.AutoSize = true;
            this.CB25TESTcheckBox.Location = new System.Drawing.Point(652, 36);
            this.CB25TESTcheckBox.Name = "CB25TESTcheckBox";
            this.CB25TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB25TESTcheckBox.TabIndex = 98;
            this.CB25TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB25TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB25TESTcheckBox_CheckedChanged);
            // 
            // CB24TESTcheckBox
            // 
            this.CB24TESTcheckBox.AutoSize = true;
            this.CB24TESTcheckBox.Location = new System.Drawing.Point(481, 225);
            this.CB24TESTcheckBox.Name = "CB24TESTcheckBox";
            this.CB24TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB24TESTcheckBox.TabIndex = 97;
            this.CB24TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB24TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB24TESTcheckBox_CheckedChanged);
            // 
            // CB23TESTcheckBox
            // 
            this.CB23TESTcheckBox.AutoSize = true;
            this.CB23TESTcheckBox.Location = new System.Drawing.Point(481, 198);
            this.CB23TESTcheckBox.Name = "CB23TESTcheckBox";
            this.CB23TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB23TESTcheckBox.TabIndex = 96;
            this.CB23TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB23TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB23TESTcheckBox_CheckedChanged);
            // 
            // CB22TESTcheckBox
            // 
            this.CB22TESTcheckBox.AutoSize = true;
            this.CB22TESTcheckBox.Location = new System.Drawing.Point(481, 171);
            this.CB22TESTcheckBox.Name = "CB22TESTcheckBox";
            this.CB22TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB22TESTcheckBox.TabIndex = 95;
            this.CB22TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB22TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB22TESTcheckBox_CheckedChanged);
            // 
            // CB21TESTcheckBox
            // 
            this.CB21TESTcheckBox.AutoSize = true;
            this.CB21TESTcheckBox.Location = new System.Drawing.Point(481, 144);
            this.CB21TESTcheckBox.Name = "CB21TESTcheckBox";
            this.CB21TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB21TESTcheckBox.TabIndex = 94;
            this.CB21TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB21TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB21TESTcheckBox_CheckedChanged);
            // 
            // CB20TESTcheckBox
            // 
            this.CB20TESTcheckBox.AutoSize = true;
            this.CB20TESTcheckBox.Location = new System.Drawing.Point(481, 117);
            this.CB20TESTcheckBox.Name = "CB20TESTcheckBox";
            this.CB20TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB20TESTcheckBox.TabIndex = 93;
            this.CB20TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB20TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB20TESTcheckBox_CheckedChanged);
            // 
            // CB19TESTcheckBox
            // 
            this.CB19TESTcheckBox.AutoSize = true;
            this.CB19TESTcheckBox.Location = new System.Drawing.Point(481, 90);
            this.CB19TESTcheckBox.Name = "CB19TESTcheckBox";
            this.CB19TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB19TESTcheckBox.TabIndex = 92;
            this.CB19TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB19TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB19TESTcheckBox_CheckedChanged);
            // 
            // CB18TESTcheckBox
            // 
            this.CB18TESTcheckBox.AutoSize = true;
            this.CB18TESTcheckBox.Location = new System.Drawing.Point(481, 63);
            this.CB18TESTcheckBox.Name = "CB18TESTcheckBox";
            this.CB18TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB18TESTcheckBox.TabIndex = 91;
            this.CB18TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB18TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB18TESTcheckBox_CheckedChanged);
            // 
            // CB17TESTcheckBox
            // 
            this.CB17TESTcheckBox.AutoSize = true;
            this.CB17TESTcheckBox.Location = new System.Drawing.Point(481, 36);
            this.CB17TESTcheckBox.Name = "CB17TESTcheckBox";
            this.CB17TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB17TESTcheckBox.TabIndex = 90;
            this.CB17TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB17TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB17TESTcheckBox_CheckedChanged);
            // 
            // CB16TESTcheckBox
            // 
            this.CB16TESTcheckBox.AutoSize = true;
            this.CB16TESTcheckBox.Location = new System.Drawing.Point(314, 225);
            this.CB16TESTcheckBox.Name = "CB16TESTcheckBox";
            this.CB16TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB16TESTcheckBox.TabIndex = 89;
            this.CB16TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB16TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB16TESTcheckBox_CheckedChanged);
            // 
            // CB15TESTcheckBox
            // 
            this.CB15TESTcheckBox.AutoSize = true;
            this.CB15TESTcheckBox.Location = new System.Drawing.Point(314, 198);
            this.CB15TESTcheckBox.Name = "CB15TESTcheckBox";
            this.CB15TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB15TESTcheckBox.TabIndex = 88;
            this.CB15TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB15TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB15TESTcheckBox_CheckedChanged);
            // 
            // CB14TESTcheckBox
            // 
            this.CB14TESTcheckBox.AutoSize = true;
            this.CB14TESTcheckBox.Location = new System.Drawing.Point(314, 171);
            this.CB14TESTcheckBox.Name = "CB14TESTcheckBox";
            this.CB14TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB14TESTcheckBox.TabIndex = 87;
            this.CB14TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB14TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB14TESTcheckBox_CheckedChanged);
            // 
            // CB13TESTcheckBox
            // 
            this.CB13TESTcheckBox.AutoSize = true;
            this.CB13TESTcheckBox.Location = new System.Drawing.Point(314, 144);
            this.CB13TESTcheckBox.Name = "CB13TESTcheckBox";
            this.CB13TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB13TESTcheckBox.TabIndex = 86;
            this.CB13TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB13TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB13TESTcheckBox_CheckedChanged);
            // 
            // CB12TESTcheckBox
            // 
            this.CB12TESTcheckBox.AutoSize = true;
            this.CB12TESTcheckBox.Location = new System.Drawing.Point(314, 117);
            this.CB12TESTcheckBox.Name = "CB12TESTcheckBox";
            this.CB12TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB12TESTcheckBox.TabIndex = 85;
            this.CB12TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB12TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB12TESTcheckBox_CheckedChanged);
            // 
            // CB11TESTcheckBox
            // 
            this.CB11TESTcheckBox.AutoSize = true;
            this.CB11TESTcheckBox.Location = new System.Drawing.Point(314, 90);
            this.CB11TESTcheckBox.Name = "CB11TESTcheckBox";
            this.CB11TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB11TESTcheckBox.TabIndex = 84;
            this.CB11TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB11TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB11TESTcheckBox_CheckedChanged);
            // 
            // CB10TESTcheckBox
            // 
            this.CB10TESTcheckBox.AutoSize = true;
            this.CB10TESTcheckBox.Location = new System.Drawing.Point(314, 63);
            this.CB10TESTcheckBox.Name = "CB10TESTcheckBox";
            this.CB10TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB10TESTcheckBox.TabIndex = 83;
            this.CB10TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB10TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB10TESTcheckBox_CheckedChanged);
            // 
            // CB9TESTcheckBox
            // 
            this.CB9TESTcheckBox.AutoSize = true;
            this.CB9TESTcheckBox.Location = new System.Drawing.Point(314, 36);
            this.CB9TESTcheckBox.Name = "CB9TESTcheckBox";
            this.CB9TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB9TESTcheckBox.TabIndex = 82;
            this.CB9TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB9TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB9TESTcheckBox_CheckedChanged);
            // 
            // CB8TESTcheckBox
            // 
            this.CB8TESTcheckBox.AutoSize = true;
            this.CB8TESTcheckBox.Location = new System.Drawing.Point(142, 225);
            this.CB8TESTcheckBox.Name = "CB8TESTcheckBox";
            this.CB8TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB8TESTcheckBox.TabIndex = 81;
            this.CB8TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB8TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB8TESTcheckBox_CheckedChanged);
            // 
            // CB7TESTcheckBox
            // 
            this.CB7TESTcheckBox.AutoSize = true;
            this.CB7TESTcheckBox.Location = new System.Drawing.Point(142, 198);
            this.CB7TESTcheckBox.Name = "CB7TESTcheckBox";
            this.CB7TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB7TESTcheckBox.TabIndex = 80;
            this.CB7TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB7TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB7TESTcheckBox_CheckedChanged);
            // 
            // CB6TESTcheckBox
            // 
            this.CB6TESTcheckBox.AutoSize = true;
            this.CB6TESTcheckBox.Location = new System.Drawing.Point(142, 171);
            this.CB6TESTcheckBox.Name = "CB6TESTcheckBox";
            this.CB6TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB6TESTcheckBox.TabIndex = 79;
            this.CB6TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB6TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB6TESTcheckBox_CheckedChanged);
            // 
            // CB5TESTcheckBox
            // 
            this.CB5TESTcheckBox.AutoSize = true;
            this.CB5TESTcheckBox.Location = new System.Drawing.Point(142, 144);
            this.CB5TESTcheckBox.Name = "CB5TESTcheckBox";
            this.CB5TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB5TESTcheckBox.TabIndex = 78;
            this.CB5TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB5TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB5TESTcheckBox_CheckedChanged);
            // 
            // CB4TESTcheckBox
            // 
            this.CB4TESTcheckBox.AutoSize = true;
            this.CB4TESTcheckBox.Location = new System.Drawing.Point(142, 117);
            this.CB4TESTcheckBox.Name = "CB4TESTcheckBox";
            this.CB4TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB4TESTcheckBox.TabIndex = 77;
            this.CB4TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB4TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB4TESTcheckBox_CheckedChanged);
            // 
            // CB3TESTcheckBox
            // 
            this.CB3TESTcheckBox.AutoSize = true;
            this.CB3TESTcheckBox.Location = new System.Drawing.Point(142, 90);
            this.CB3TESTcheckBox.Name = "CB3TESTcheckBox";
            this.CB3TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB3TESTcheckBox.TabIndex = 76;
            this.CB3TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB3TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB3TESTcheckBox_CheckedChanged);
            // 
            // CB2TESTcheckBox
            // 
            this.CB2TESTcheckBox.AutoSize = true;
            this.CB2TESTcheckBox.Location = new System.Drawing.Point(142, 63);
            this.CB2TESTcheckBox.Name = "CB2TESTcheckBox";
            this.CB2TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB2TESTcheckBox.TabIndex = 75;
            this.CB2TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB2TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB2TESTcheckBox_CheckedChanged);
            // 
            // CB1TESTcheckBox
            // 
            this.CB1TESTcheckBox.AutoSize = true;
            this.CB1TESTcheckBox.Location = new System.Drawing.Point(142, 36);
            this.CB1TESTcheckBox.Name = "CB1TESTcheckBox";
            this.CB1TESTcheckBox.Size = new System.Drawing.Size(15, 14);
            this.CB1TESTcheckBox.TabIndex = 74;
            this.CB1TESTcheckBox.UseVisualStyleBackColor = true;
            this.CB1TESTcheckBox.CheckedChanged += new System.EventHandler(this.CB1TESTcheckBox_CheckedChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(522, 225);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(42, 13);
            this.label50.TabIndex = 70;
            this.label50.Text = "CB - 31";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(522, 198);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(42, 13);
            this.label51.TabIndex = 69;
            this.label51.Text = "CB - 30";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(522, 171);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(42, 13);
            this.label52.TabIndex = 68;
            this.label52.Text = "CB - 29";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(522, 144);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(42, 13);
            this.label53.TabIndex = 67;
            this.label53.Text = "CB - 28";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(522, 117);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(42, 13);
            this.label54.TabIndex = 66;
            this.label54.Text = "CB - 27";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(522, 90);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(42, 13);
            this.label55.TabIndex = 65;
            this.label55.Text = "CB - 26";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(522, 63);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(42, 13);
            this.label56.TabIndex = 64;
            this.label56.Text = "CB - 25";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(522, 36);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(42, 13);
            this.label57.TabIndex = 63;
            this.label57.Text = "CB - 24";
            // 
            // CB32comboBox
            // 
            this.CB32comboBox.AllowDrop = true;
            this.CB32comboBox.FormattingEnabled = true;
            this.CB32comboBox.Location = new System.Drawing.Point(568, 221);
            this.CB32comboBox.Name = "CB32comboBox";
            this.CB32comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB32comboBox.TabIndex = 62;
            // 
            // CB31comboBox
            // 
            this.CB31comboBox.AllowDrop = true;
            this.CB31comboBox.FormattingEnabled = true;
            this.CB31comboBox.Location = new System.Drawing.Point(568, 194);
            this.CB31comboBox.Name = "CB31comboBox";
            this.CB31comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB31comboBox.TabIndex = 61;
            // 
            // CB30comboBox
            // 
            this.CB30comboBox.AllowDrop = true;
            this.CB30comboBox.FormattingEnabled = true;
            this.CB30comboBox.Location = new System.Drawing.Point(568, 167);
            this.CB30comboBox.Name = "CB30comboBox";
            this.CB30comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB30comboBox.TabIndex = 60;
            // 
            // CB29comboBox
            // 
            this.CB29comboBox.AllowDrop = true;
            this.CB29comboBox.FormattingEnabled = true;
            this.CB29comboBox.Location = new System.Drawing.Point(568, 140);
            this.CB29comboBox.Name = "CB29comboBox";
            this.CB29comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB29comboBox.TabIndex = 59;
            // 
            // CB28comboBox
            // 
            this.CB28comboBox.AllowDrop = true;
            this.CB28comboBox.FormattingEnabled = true;
            this.CB28comboBox.Location = new System.Drawing.Point(568, 113);
            this.CB28comboBox.Name = "CB28comboBox";
            this.CB28comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB28comboBox.TabIndex = 58;
            // 
            // CB27comboBox
            // 
            this.CB27comboBox.AllowDrop = true;
            this.CB27comboBox.FormattingEnabled = true;
            this.CB27comboBox.Location = new System.Drawing.Point(568, 86);
            this.CB27comboBox.Name = "CB27comboBox";
            this.CB27comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB27comboBox.TabIndex = 57;
            // 
            // CB26comboBox
            // 
            this.CB26comboBox.AllowDrop = true;
            this.CB26comboBox.FormattingEnabled = true;
            this.CB26comboBox.Location = new System.Drawing.Point(568, 59);
            this.CB26comboBox.Name = "CB26comboBox";
            this.CB26comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB26comboBox.TabIndex = 56;
            // 
            // CB25comboBox
            // 
            this.CB25comboBox.AllowDrop = true;
            this.CB25comboBox.FormattingEnabled = true;
            this.CB25comboBox.Location = new System.Drawing.Point(568, 32);
            this.CB25comboBox.Name = "CB25comboBox";
            this.CB25comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB25comboBox.TabIndex = 55;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(351, 225);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(42, 13);
            this.label42.TabIndex = 54;
            this.label42.Text = "CB - 23";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(351, 198);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(42, 13);
            this.label43.TabIndex = 53;
            this.label43.Text = "CB - 22";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(351, 171);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(42, 13);
            this.label44.TabIndex = 52;
            this.label44.Text = "CB - 21";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(351, 144);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(42, 13);
            this.label45.TabIndex = 51;
            this.label45.Text = "CB - 20";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(351, 117);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(42, 13);
            this.label46.TabIndex = 50;
            this.label46.Text = "CB - 19";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(351, 90);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(42, 13);
            this.label47.TabIndex = 49;
            this.label47.Text = "CB - 18";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(351, 63);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(42, 13);
            this.label48.TabIndex = 48;
            this.label48.Text = "CB - 17";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(351, 36);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(42, 13);
            this.label49.TabIndex = 47;
            this.label49.Text = "CB - 16";
            // 
            // CB24comboBox
            // 
            this.CB24comboBox.AllowDrop = true;
            this.CB24comboBox.FormattingEnabled = true;
            this.CB24comboBox.Location = new System.Drawing.Point(397, 221);
            this.CB24comboBox.Name = "CB24comboBox";
            this.CB24comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB24comboBox.TabIndex = 46;
            // 
            // CB23comboBox
            // 
            this.CB23comboBox.AllowDrop = true;
            this.CB23comboBox.FormattingEnabled = true;
            this.CB23comboBox.Location = new System.Drawing.Point(397, 194);
            this.CB23comboBox.Name = "CB23comboBox";
            this.CB23comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB23comboBox.TabIndex = 45;
            // 
            // CB22comboBox
            // 
            this.CB22comboBox.AllowDrop = true;
            this.CB22comboBox.FormattingEnabled = true;
            this.CB22comboBox.Location = new System.Drawing.Point(397, 167);
            this.CB22comboBox.Name = "CB22comboBox";
            this.CB22comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB22comboBox.TabIndex = 44;
            // 
            // CB21comboBox
            // 
            this.CB21comboBox.AllowDrop = true;
            this.CB21comboBox.FormattingEnabled = true;
            this.CB21comboBox.Location = new System.Drawing.Point(397, 140);
            this.CB21comboBox.Name = "CB21comboBox";
            this.CB21comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB21comboBox.TabIndex = 43;
            // 
            // CB20comboBox
            // 
            this.CB20comboBox.AllowDrop = true;
            this.CB20comboBox.FormattingEnabled = true;
            this.CB20comboBox.Location = new System.Drawing.Point(397, 113);
            this.CB20comboBox.Name = "CB20comboBox";
            this.CB20comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB20comboBox.TabIndex = 42;
            // 
            // CB19comboBox
            // 
            this.CB19comboBox.AllowDrop = true;
            this.CB19comboBox.FormattingEnabled = true;
            this.CB19comboBox.Location = new System.Drawing.Point(397, 86);
            this.CB19comboBox.Name = "CB19comboBox";
            this.CB19comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB19comboBox.TabIndex = 41;
            // 
            // CB18comboBox
            // 
            this.CB18comboBox.AllowDrop = true;
            this.CB18comboBox.FormattingEnabled = true;
            this.CB18comboBox.Location = new System.Drawing.Point(397, 59);
            this.CB18comboBox.Name = "CB18comboBox";
            this.CB18comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB18comboBox.TabIndex = 40;
            // 
            // CB17comboBox
            // 
            this.CB17comboBox.AllowDrop = true;
            this.CB17comboBox.FormattingEnabled = true;
            this.CB17comboBox.Location = new System.Drawing.Point(397, 32);
            this.CB17comboBox.Name = "CB17comboBox";
            this.CB17comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB17comboBox.TabIndex = 39;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(184, 225);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(42, 13);
            this.label34.TabIndex = 38;
            this.label34.Text = "CB - 15";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(184, 198);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(42, 13);
            this.label35.TabIndex = 37;
            this.label35.Text = "CB - 14";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(184, 171);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(42, 13);
            this.label36.TabIndex = 36;
            this.label36.Text = "CB - 13";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(184, 144);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(42, 13);
            this.label37.TabIndex = 35;
            this.label37.Text = "CB - 12";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(184, 117);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(42, 13);
            this.label38.TabIndex = 34;
            this.label38.Text = "CB - 11";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(184, 90);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(42, 13);
            this.label39.TabIndex = 33;
            this.label39.Text = "CB - 10";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(184, 63);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(36, 13);
            this.label40.TabIndex = 32;
            this.label40.Text = "CB - 9";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(184, 36);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(36, 13);
            this.label41.TabIndex = 31;
            this.label41.Text = "CB - 8";
            // 
            // CB16comboBox
            // 
            this.CB16comboBox.AllowDrop = true;
            this.CB16comboBox.FormattingEnabled = true;
            this.CB16comboBox.Location = new System.Drawing.Point(230, 221);
            this.CB16comboBox.Name = "CB16comboBox";
            this.CB16comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB16comboBox.TabIndex = 30;
            // 
            // CB15comboBox
            // 
            this.CB15comboBox.AllowDrop = true;
            this.CB15comboBox.FormattingEnabled = true;
            this.CB15comboBox.Location = new System.Drawing.Point(230, 194);
            this.CB15comboBox.Name = "CB15comboBox";
            this.CB15comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB15comboBox.TabIndex = 29;
            // 
            // CB14comboBox
            // 
            this.CB14comboBox.AllowDrop = true;
            this.CB14comboBox.FormattingEnabled = true;
            this.CB14comboBox.Location = new System.Drawing.Point(230, 167);
            this.CB14comboBox.Name = "CB14comboBox";
            this.CB14comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB14comboBox.TabIndex = 28;
            // 
            // CB13comboBox
            // 
            this.CB13comboBox.AllowDrop = true;
            this.CB13comboBox.FormattingEnabled = true;
            this.CB13comboBox.Location = new System.Drawing.Point(230, 140);
            this.CB13comboBox.Name = "CB13comboBox";
            this.CB13comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB13comboBox.TabIndex = 27;
            // 
            // CB12comboBox
            // 
            this.CB12comboBox.AllowDrop = true;
            this.CB12comboBox.FormattingEnabled = true;
            this.CB12comboBox.Location = new System.Drawing.Point(230, 113);
            this.CB12comboBox.Name = "CB12comboBox";
            this.CB12comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB12comboBox.TabIndex = 26;
            // 
            // CB11comboBox
            // 
            this.CB11comboBox.AllowDrop = true;
            this.CB11comboBox.FormattingEnabled = true;
            this.CB11comboBox.Location = new System.Drawing.Point(230, 86);
            this.CB11comboBox.Name = "CB11comboBox";
            this.CB11comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB11comboBox.TabIndex = 25;
            // 
            // CB10comboBox
            // 
            this.CB10comboBox.AllowDrop = true;
            this.CB10comboBox.FormattingEnabled = true;
            this.CB10comboBox.Location = new System.Drawing.Point(230, 59);
            this.CB10comboBox.Name = "CB10comboBox";
            this.CB10comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB10comboBox.TabIndex = 24;
            // 
            // CB9comboBox
            // 
            this.CB9comboBox.AllowDrop = true;
            this.CB9comboBox.FormattingEnabled = true;
            this.CB9comboBox.Location = new System.Drawing.Point(230, 32);
            this.CB9comboBox.Name = "CB9comboBox";
            this.CB9comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB9comboBox.TabIndex = 23;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(16, 225);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(36, 13);
            this.label33.TabIndex = 22;
            this.label33.Text = "CB - 7";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(16, 198);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(36, 13);
            this.label32.TabIndex = 21;
            this.label32.Text = "CB - 6";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(16, 171);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 13);
            this.label31.TabIndex = 20;
            this.label31.Text = "CB - 5";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(16, 144);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 13);
            this.label30.TabIndex = 19;
            this.label30.Text = "CB - 4";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(16, 117);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 13);
            this.label29.TabIndex = 18;
            this.label29.Text = "CB - 3";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(16, 90);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(36, 13);
            this.label28.TabIndex = 17;
            this.label28.Text = "CB - 2";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 63);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 13);
            this.label27.TabIndex = 16;
            this.label27.Text = "CB - 1";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 36);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(36, 13);
            this.label26.TabIndex = 15;
            this.label26.Text = "CB - 0";
            // 
            // CB8comboBox
            // 
            this.CB8comboBox.AllowDrop = true;
            this.CB8comboBox.FormattingEnabled = true;
            this.CB8comboBox.Location = new System.Drawing.Point(58, 221);
            this.CB8comboBox.Name = "CB8comboBox";
            this.CB8comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB8comboBox.TabIndex = 14;
            // 
            // CB7comboBox
            // 
            this.CB7comboBox.AllowDrop = true;
            this.CB7comboBox.FormattingEnabled = true;
            this.CB7comboBox.Location = new System.Drawing.Point(58, 194);
            this.CB7comboBox.Name = "CB7comboBox";
            this.CB7comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB7comboBox.TabIndex = 13;
            // 
            // CB6comboBox
            // 
            this.CB6comboBox.AllowDrop = true;
            this.CB6comboBox.FormattingEnabled = true;
            this.CB6comboBox.Location = new System.Drawing.Point(58, 167);
            this.CB6comboBox.Name = "CB6comboBox";
            this.CB6comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB6comboBox.TabIndex = 12;
            // 
            // CB5comboBox
            // 
            this.CB5comboBox.AllowDrop = true;
            this.CB5comboBox.FormattingEnabled = true;
            this.CB5comboBox.Location = new System.Drawing.Point(58, 140);
            this.CB5comboBox.Name = "CB5comboBox";
            this.CB5comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB5comboBox.TabIndex = 11;
            // 
            // CB4comboBox
            // 
            this.CB4comboBox.AllowDrop = true;
            this.CB4comboBox.FormattingEnabled = true;
            this.CB4comboBox.Location = new System.Drawing.Point(58, 113);
            this.CB4comboBox.Name = "CB4comboBox";
            this.CB4comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB4comboBox.TabIndex = 10;
            // 
            // CB3comboBox
            // 
            this.CB3comboBox.AllowDrop = true;
            this.CB3comboBox.FormattingEnabled = true;
            this.CB3comboBox.Location = new System.Drawing.Point(58, 86);
            this.CB3comboBox.Name = "CB3comboBox";
            this.CB3comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB3comboBox.TabIndex = 9;
            // 
            // CB2comboBox
            // 
            this.CB2comboBox.AllowDrop = true;
            this.CB2comboBox.FormattingEnabled = true;
            this.CB2comboBox.Location = new System.Drawing.Point(58, 59);
            this.CB2comboBox.Name = "CB2comboBox";
            this.CB2comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB2comboBox.TabIndex = 8;
            // 
            // CB1comboBox
            // 
            this.CB1comboBox.AllowDrop = true;
            this.CB1comboBox.FormattingEnabled = true;
            this.CB1comboBox.Location = new System.Drawing.Point(58, 32);
            this.CB1comboBox.Name = "CB1comboBox";
            this.CB1comboBox.Size = new System.Drawing.Size(78, 21);
            this.CB1comboBox.TabIndex = 7;
            //
            // PROLineCLtabPage
            //
            this.PROLineCLtabPage.Controls.Add(this.groupBox12);
            this.PROLineCLtabPage.Location = new System.Drawing.Point(4, 22);
            this.PROLineCLtabPage.Name = "PROLineCLtabPage";
            this.PROLineCLtabPage.Size = new System.Drawing.Size(706, 348);
            this.PROLineCLtabPage.TabIndex = 3;
            this.PROLineCLtabPage.Text = "C/L Management";
            this.PROLineCLtabPage.UseVisualStyleBackColor = true;
            //
            // groupBox12
            //
            this.groupBox12.Controls.Add(this.comboBox2);
            this.groupBox12.Location = new System.Drawing.Point(6, 20);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(694, 325);
            this.groupBox12.TabIndex = 19;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Control Loading Management";
            this.groupBox12.Visible = false;
            //
            // comboBox2
            //
            this.comboBox2.AllowDrop = true;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(6, 39);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(78, 21);
            this.comboBox2.TabIndex = 7;

            this.groupBox18.Controls.Add(this.cbAutoUpdates);
            this.groupBox18.Location = new System.Drawing.Point(8, 13);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(209, 44);
            this.groupBox18.TabIndex = 14;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Updates";
            // 
            // cbAutoUpdates
            // 
            this.cbAutoUpdates.AutoSize = true;
            this.cbAutoUpdates.Location = new System.Drawing.Point(6, 20);
            this.cbAutoUpdates.Name = "cbAutoUpdates";
            this.cbAutoUpdates.Size = new System.Drawing.Size(180, 17);
            this.cbAutoUpdates.TabIndex = 0;
            this.cbAutoUpdates.Text = "Check for Updates Automatically";
            this.cbAutoUpdates.UseVisualStyleBackColor = true;

            this.groupBox7.Controls.Add(this.simulatorVersion_comboBox);
            this.groupBox7.Location = new System.Drawing.Point(8, 63);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(210, 72);
            this.groupBox7.TabIndex = 15;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Simulator Version";
            // 
            // simulatorVersion_comboBox
            // 
            this.simulatorVersion_comboBox.AllowDrop = true;
            this.simulatorVersion_comboBox.FormattingEnabled = true;
            this.simulatorVersion_comboBox.Items.AddRange(new object[] {
            "Flight Simulator X / Prepar3d V3",
            "Prepar3d V4/V5/V6",
            "Laminar X-Plane 11/12",
            "MSFS 2020"});
            this.simulatorVersion_comboBox.Location = new System.Drawing.Point(9, 40);
            this.simulatorVersion_comboBox.Name = "simulatorVersion_comboBox";
            this.simulatorVersion_comboBox.Size = new System.Drawing.Size(192, 21);
            this.simulatorVersion_comboBox.TabIndex = 6;
            this.simulatorVersion_comboBox.SelectedValueChanged += new System.EventHandler(this.SimulatorVersion_comboBox_SelectedValueChanged);

            this.groupBox15.Controls.Add(this.WXRadarV2);
            this.groupBox15.Controls.Add(this.WXRadarV1);
            this.groupBox15.Location = new System.Drawing.Point(7, 212);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(172, 78);
            this.groupBox15.TabIndex = 38;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "WX RADAR Version";
            // 
            // WXRadarV2
            // 
            this.WXRadarV2.AutoSize = true;
            this.WXRadarV2.Location = new System.Drawing.Point(6, 47);
            this.WXRadarV2.Name = "WXRadarV2";
            this.WXRadarV2.Size = new System.Drawing.Size(76, 17);
            this.WXRadarV2.TabIndex = 14;
            this.WXRadarV2.Text = "Version V2";
            this.WXRadarV2.UseVisualStyleBackColor = true;
            // 
            // WXRadarV1
            // 
            this.WXRadarV1.AutoSize = true;
            this.WXRadarV1.Checked = true;
            this.WXRadarV1.Location = new System.Drawing.Point(6, 23);
            this.WXRadarV1.Name = "WXRadarV1";
            this.WXRadarV1.Size = new System.Drawing.Size(76, 17);
            this.WXRadarV1.TabIndex = 12;
            this.WXRadarV1.TabStop = true;
            this.WXRadarV1.Text = "Version V1";
            this.WXRadarV1.UseVisualStyleBackColor = true;
            // 
            // ConfigurationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 691);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox18);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.TaltarioServerBox);
            this.Controls.Add(this.AircraftDeveloperBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.CancelSettings_button);
            this.Controls.Add(this.SaveSettings_button);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigurationDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigurationDialog_FormClosed);
            this.Shown += new System.EventHandler(this.ConfigurationDialog_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.TaltarioServerBox.ResumeLayout(false);
            this.TaltarioServerBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.ServerPortNumeric)).EndInit();
            this.TQBox.ResumeLayout(false);
            this.TQBox.PerformLayout();
            this.AircraftDeveloperBox5.ResumeLayout(false);
            this.Aircraft_tabControl.ResumeLayout(false);
            this.aidev_p3d_tabPage.ResumeLayout(false);
            this.aidev_p3d_tabPage.PerformLayout();
            this.aidev_xplane_tabPage.ResumeLayout(false);
            this.aidev_xplane_tabPage.PerformLayout();
            this.aidev_B73X_tabPage.ResumeLayout(false);
            this.aidev_B73X_tabPage.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.GLARESettingsTab.ResumeLayout(false);
            this.GLARESettingsTab.PerformLayout();
            this.FCUVersion_groupBox.ResumeLayout(false);
            this.FCUVersion_groupBox.PerformLayout();
            this.GlareBKLT_groupBox.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.Glare_Box5.ResumeLayout(false);
            this.Glare_Box5.PerformLayout();
            this.MIPSettingsTab.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.MIP_ClockDimmer_numericSteps)).EndInit();
            this.MIP_RightTableLTgroupBox.ResumeLayout(false);
            this.MIP_LeftTableLTgroupBox.ResumeLayout(false);
            this.MIP_RightConFloorLTgroupBox.ResumeLayout(false);
            this.MIP_LeftConFloorLTgroupBox.ResumeLayout(false);
            this.MIP_RightReadingLTgroupBox.ResumeLayout(false);
            this.MIP_LeftReadingLTgroupBox.ResumeLayout(false);
            this.DimmersDigGroupBox.ResumeLayout(false);
            this.DimmersDigGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_DimDigSDUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_DimDigEWDUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_DimDigND_FOUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_DimDigPFD_FOUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_DimDigND_CSUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_DimDigPFD_CSUpDown)).EndInit();
            this.MIP_KorrysDimmer_GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.MIP_KorrysDimmer_numericSteps)).EndInit();
            this.MIP_TGauge_GroupBox.ResumeLayout(false);
            this.MIP_TGauge_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_TGauge_RightMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_TGauge_AccuMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_TGauge_LeftMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_TGauge_RightBrake_TrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_TGauge_Accu_TrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_TGauge_LeftBrake_TrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_TGauge_RightMinUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_TGauge_AccuMinUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.MIP_TGauge_LeftMinUpDown)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.PEDSettingsTab.ResumeLayout(false);
            this.PEDESTAL_FloodLTgroupBox.ResumeLayout(false);
            this.MIP_RightFloodLTgroupBox.ResumeLayout(false);
            this.MIP_LeftFloodLTgroupBox.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.PedestalBKLTgroupBox.ResumeLayout(false);
            this.ACP2groupBox.ResumeLayout(false);
            this.ACP2groupBox.PerformLayout();
            this.ACP1groupBox.ResumeLayout(false);
            this.ACP1groupBox.PerformLayout();
            this.ADCWxRadar_groupBox.ResumeLayout(false);
            this.ADCWxRadar_groupBox.PerformLayout();
            this.ADCEcam_groupBox.ResumeLayout(false);
            this.ADCEcam_groupBox.PerformLayout();
            this.ADCLowerPed_groupBox.ResumeLayout(false);
            this.ADCLowerPed_groupBox.PerformLayout();
            this.ADC_groupBox.ResumeLayout(false);
            this.ADC_groupBox.PerformLayout();
            this.PedestalExtensions_groupBox.ResumeLayout(false);
            this.PedestalExtensions_groupBox.PerformLayout();
            this.OVHDSettingsTab.ResumeLayout(false);
            this.OVHD_RightReadingLTgroupBox.ResumeLayout(false);
            this.OVHD_LeftReadingLTgroupBox.ResumeLayout(false);
            this.OVHD_RightDomeLTgroupBox.ResumeLayout(false);
            this.OVHD_LeftDomeLTgroupBox.ResumeLayout(false);
            this.OverheadBKLT_groupBox.ResumeLayout(false);
            this.PandP_ActivePanels.ResumeLayout(false);
            this.PandP_ActivePanels.PerformLayout();
            this.groupBoxACP3.ResumeLayout(false);
            this.groupBoxACP3.PerformLayout();
            this.OVHD_DIMgroupBox.ResumeLayout(false);
            this.OVHD_DIMgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.KORRYDimTrackBar)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.OVHD_ADCgroupBox.ResumeLayout(false);
            this.OVHD_ADCgroupBox.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.TQSettingsTab.ResumeLayout(false);
            this.TQSettingsTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.StepperWorkingSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ManualTrimUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.motorCalibration_UpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.SDK_calibrationTab.ResumeLayout(false);
            this.SDK_calibrationTab.PerformLayout();
            this.ElevTRIM_groupBox.ResumeLayout(false);
            this.ElevTRIM_groupBox.PerformLayout();
            this.TQLever2_groupBox.ResumeLayout(false);
            this.TQLever2_groupBox.PerformLayout();
            this.TQLever1_groupBox.ResumeLayout(false);
            this.TQLever1_groupBox.PerformLayout();
            this.Flaps_groupBox.ResumeLayout(false);
            this.Flaps_groupBox.PerformLayout();
            this.SpeedBrake_groupBox.ResumeLayout(false);
            this.SpeedBrake_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.SpeedBrakeCALIBRATION_trackBar)).EndInit();
            this.PROLineHardwareTab.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.PROLineAUDIOtabPage.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.PROLinePOWERtabPage.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.PROLineCBtabPage.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.CBTestPanel.ResumeLayout(false);
            this.CBTestPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numericIntervals)).EndInit();
            this.PROLineCLtabPage.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
