/*
 * Lays out the REFUEL and CLOCK test pages and their grids, then finishes the form's layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SeldaVia.UI
{
    partial class TestingDialog : Form
    {
        /// <summary>
        /// Grids and pages are configured first, and the closing EndInit and ResumeLayout calls
        /// apply that setup together.
        /// </summary>
        private void InitializeComponentPart5()
        {
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            //
            // label16
            //
            this.label16.Font = new Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.ForeColor = Color.Crimson;
            this.label16.Location = new Point(9, 432);
            this.label16.Name = "label16";
            this.label16.Size = new Size(327, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "Check/Uncheck box to switch ON/OFF group of outputs";
            //
            // groupBox12
            //
            this.groupBox12.Controls.Add(this.checkBox63);
            this.groupBox12.Location = new Point(6, 376);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(867, 47);
            this.groupBox12.TabIndex = 5;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "ACP3 IO Outputs";
            //
            // checkBox63
            //
            this.checkBox63.AutoSize = true;
            this.checkBox63.Location = new Point(6, 24);
            this.checkBox63.Name = "checkBox63";
            this.checkBox63.Size = new Size(45, 17);
            this.checkBox63.TabIndex = 0;
            this.checkBox63.Text = "ALL";
            this.checkBox63.UseVisualStyleBackColor = true;
            this.checkBox63.CheckedChanged += new EventHandler(this.checkBox63_CheckedChanged);
            //
            // acp3_outputs_grid
            //
            this.acp3_outputs_grid.AllowUserToAddRows = false;
            this.acp3_outputs_grid.AllowUserToDeleteRows = false;
            this.acp3_outputs_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.acp3_outputs_grid.CausesValidation = false;
            this.acp3_outputs_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.acp3_outputs_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn81,
            this.dataGridViewCheckBoxColumn13});
            this.acp3_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.acp3_outputs_grid.Name = "acp3_outputs_grid";
            this.acp3_outputs_grid.ReadOnly = true;
            this.acp3_outputs_grid.Size = new System.Drawing.Size(870, 367);
            this.acp3_outputs_grid.TabIndex = 1;
            this.acp3_outputs_grid.CellContentClick += new DataGridViewCellEventHandler(this.acp3_outputs_grid_CellContentClick);
            //
            // dataGridViewTextBoxColumn81
            //
            dataGridViewCellStyle21.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn81.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewTextBoxColumn81.HeaderText = "Output";
            this.dataGridViewTextBoxColumn81.Name = "dataGridViewTextBoxColumn81";
            this.dataGridViewTextBoxColumn81.ReadOnly = true;
            this.dataGridViewTextBoxColumn81.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // dataGridViewCheckBoxColumn13
            //
            this.dataGridViewCheckBoxColumn13.HeaderText = "State";
            this.dataGridViewCheckBoxColumn13.Name = "dataGridViewCheckBoxColumn13";
            this.dataGridViewCheckBoxColumn13.ReadOnly = true;
            this.dataGridViewCheckBoxColumn13.Resizable = DataGridViewTriState.True;
            //
            // refuel_page
            //
            this.refuel_page.Controls.Add(this.refuel_tabControl);
            this.refuel_page.Location = new System.Drawing.Point(4, 76);
            this.refuel_page.Name = "refuel_page";
            this.refuel_page.Size = new System.Drawing.Size(889, 489);
            this.refuel_page.TabIndex = 17;
            this.refuel_page.Text = "REFUEL (not connected)";
            this.refuel_page.UseVisualStyleBackColor = true;
            //
            // refuel_tabControl
            //
            this.refuel_tabControl.Controls.Add(this.tabPage2);
            this.refuel_tabControl.Controls.Add(this.tabPage6);
            this.refuel_tabControl.Controls.Add(this.tabPage12);
            this.refuel_tabControl.Dock = DockStyle.Fill;
            this.refuel_tabControl.Location = new System.Drawing.Point(0, 0);
            this.refuel_tabControl.Name = "refuel_tabControl";
            this.refuel_tabControl.SelectedIndex = 0;
            this.refuel_tabControl.Size = new Size(889, 489);
            this.refuel_tabControl.TabIndex = 4;
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.refuel_inputs_grid);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(881, 463);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Inputs";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // refuel_inputs_grid
            //
            this.refuel_inputs_grid.AllowUserToAddRows = false;
            this.refuel_inputs_grid.AllowUserToDeleteRows = false;
            this.refuel_inputs_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.refuel_inputs_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.refuel_inputs_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45});
            this.refuel_inputs_grid.Dock = DockStyle.Fill;
            this.refuel_inputs_grid.Location = new Point(3, 3);
            this.refuel_inputs_grid.Name = "refuel_inputs_grid";
            this.refuel_inputs_grid.ReadOnly = true;
            this.refuel_inputs_grid.Size = new Size(875, 457);
            this.refuel_inputs_grid.TabIndex = 0;
            //
            // dataGridViewTextBoxColumn44
            //
            dataGridViewCellStyle24.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn44.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewTextBoxColumn44.HeaderText = "Input";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            this.dataGridViewTextBoxColumn44.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // dataGridViewTextBoxColumn45
            //
            dataGridViewCellStyle25.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn45.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn45.HeaderText = "State";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            this.dataGridViewTextBoxColumn45.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // tabPage6
            //
            this.tabPage6.Controls.Add(this.label13);
            this.tabPage6.Controls.Add(this.groupBox9);
            this.tabPage6.Controls.Add(this.refuel_outputs_grid);
            this.tabPage6.Location = new Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(881, 463);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Outputs";
            this.tabPage6.UseVisualStyleBackColor = true;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.ForeColor = Color.Crimson;
            this.label13.Location = new Point(9, 432);
            this.label13.Name = "label13";
            this.label13.Size = new Size(327, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Check/Uncheck box to switch ON/OFF group of outputs";
            //
            // groupBox9
            //
            this.groupBox9.Controls.Add(this.checkBox59);
            this.groupBox9.Location = new Point(6, 376);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(867, 47);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "REFUEL IO Outputs";
            //
            // checkBox59
            //
            this.checkBox59.AutoSize = true;
            this.checkBox59.Location = new Point(6, 19);
            this.checkBox59.Name = "checkBox59";
            this.checkBox59.Size = new Size(45, 17);
            this.checkBox59.TabIndex = 0;
            this.checkBox59.Text = "ALL";
            this.checkBox59.UseVisualStyleBackColor = true;
            this.checkBox59.CheckedChanged += new EventHandler(this.checkBox59_CheckedChanged);
            //
            // refuel_outputs_grid
            //
            this.refuel_outputs_grid.AllowUserToAddRows = false;
            this.refuel_outputs_grid.AllowUserToDeleteRows = false;
            this.refuel_outputs_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.refuel_outputs_grid.CausesValidation = false;
            this.refuel_outputs_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.refuel_outputs_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn51,
            this.dataGridViewCheckBoxColumn17});
            this.refuel_outputs_grid.Location = new Point(3, 3);
            this.refuel_outputs_grid.Name = "refuel_outputs_grid";
            this.refuel_outputs_grid.ReadOnly = true;
            this.refuel_outputs_grid.Size = new Size(870, 367);
            this.refuel_outputs_grid.TabIndex = 1;
            this.refuel_outputs_grid.CellContentClick += new DataGridViewCellEventHandler(this.refuel_outputs_grid_CellContentClick);
            //
            // dataGridViewTextBoxColumn51
            //
            dataGridViewCellStyle26.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn51.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewTextBoxColumn51.HeaderText = "Output";
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            this.dataGridViewTextBoxColumn51.ReadOnly = true;
            this.dataGridViewTextBoxColumn51.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // dataGridViewCheckBoxColumn17
            //
            this.dataGridViewCheckBoxColumn17.HeaderText = "State";
            this.dataGridViewCheckBoxColumn17.Name = "dataGridViewCheckBoxColumn17";
            this.dataGridViewCheckBoxColumn17.ReadOnly = true;
            this.dataGridViewCheckBoxColumn17.Resizable = DataGridViewTriState.True;
            //
            // tabPage12
            //
            this.tabPage12.Controls.Add(this.label15);
            this.tabPage12.Controls.Add(this.groupBox11);
            this.tabPage12.Controls.Add(this.refuel_displays_grid);
            this.tabPage12.Location = new Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(881, 463);
            this.tabPage12.TabIndex = 3;
            this.tabPage12.Text = "Displays";
            this.tabPage12.UseVisualStyleBackColor = true;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = Color.Crimson;
            this.label15.Location = new Point(9, 432);
            this.label15.Name = "label15";
            this.label15.Size = new Size(330, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "Check/Uncheck box to switch ON/OFF group of displays";
            //
            // groupBox11
            //
            this.groupBox11.Controls.Add(this.checkBox62);
            this.groupBox11.Location = new Point(6, 376);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new Size(863, 47);
            this.groupBox11.TabIndex = 6;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "REFUEL IO Displays";
            //
            // checkBox62
            //
            this.checkBox62.AutoSize = true;
            this.checkBox62.Location = new Point(6, 24);
            this.checkBox62.Name = "checkBox62";
            this.checkBox62.Size = new Size(83, 17);
            this.checkBox62.TabIndex = 0;
            this.checkBox62.Text = "Test All \"8.\"";
            this.checkBox62.UseVisualStyleBackColor = true;
            this.checkBox62.CheckedChanged += new EventHandler(this.checkBox62_CheckedChanged);
            //
            // refuel_displays_grid
            //
            this.refuel_displays_grid.AllowUserToAddRows = false;
            this.refuel_displays_grid.AllowUserToDeleteRows = false;
            this.refuel_displays_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.refuel_displays_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.refuel_displays_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn52,
            this.dataGridViewTextBoxColumn58});
            this.refuel_displays_grid.Location = new Point(3, 3);
            this.refuel_displays_grid.Name = "refuel_displays_grid";
            this.refuel_displays_grid.Size = new Size(870, 367);
            this.refuel_displays_grid.TabIndex = 1;
            this.refuel_displays_grid.CellValueChanged += new DataGridViewCellEventHandler(this.refuel_displays_grid_CellValueChanged);
            //
            // dataGridViewTextBoxColumn52
            //
            dataGridViewCellStyle27.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn52.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewTextBoxColumn52.HeaderText = "Display";
            this.dataGridViewTextBoxColumn52.Name = "dataGridViewTextBoxColumn52";
            this.dataGridViewTextBoxColumn52.ReadOnly = true;
            this.dataGridViewTextBoxColumn52.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // dataGridViewTextBoxColumn58
            //
            this.dataGridViewTextBoxColumn58.HeaderText = "Text";
            this.dataGridViewTextBoxColumn58.Name = "dataGridViewTextBoxColumn58";
            this.dataGridViewTextBoxColumn58.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // clock_page
            //
            this.clock_page.Controls.Add(this.clock_tabControl);
            this.clock_page.Location = new Point(4, 76);
            this.clock_page.Name = "clock_page";
            this.clock_page.Size = new System.Drawing.Size(889, 489);
            this.clock_page.TabIndex = 18;
            this.clock_page.Text = "CLOCK (not connected)";
            this.clock_page.UseVisualStyleBackColor = true;
            //
            // clock_tabControl
            //
            this.clock_tabControl.Controls.Add(this.tabPage20);
            this.clock_tabControl.Controls.Add(this.tabPage28);
            this.clock_tabControl.Controls.Add(this.tabPage24);
            this.clock_tabControl.Dock = DockStyle.Fill;
            this.clock_tabControl.Location = new Point(0, 0);
            this.clock_tabControl.Name = "clock_tabControl";
            this.clock_tabControl.SelectedIndex = 0;
            this.clock_tabControl.Size = new Size(889, 489);
            this.clock_tabControl.TabIndex = 4;
            //
            // tabPage20
            //
            this.tabPage20.Controls.Add(this.clock_inputs_grid);
            this.tabPage20.Location = new Point(4, 22);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Padding = new Padding(3);
            this.tabPage20.Size = new System.Drawing.Size(881, 463);
            this.tabPage20.TabIndex = 1;
            this.tabPage20.Text = "Inputs";
            this.tabPage20.UseVisualStyleBackColor = true;
            //
            // clock_inputs_grid
            //
            this.clock_inputs_grid.AllowUserToAddRows = false;
            this.clock_inputs_grid.AllowUserToDeleteRows = false;
            this.clock_inputs_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.clock_inputs_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clock_inputs_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn59,
            this.dataGridViewTextBoxColumn68});
            this.clock_inputs_grid.Dock = DockStyle.Fill;
            this.clock_inputs_grid.Location = new Point(3, 3);
            this.clock_inputs_grid.Name = "clock_inputs_grid";
            this.clock_inputs_grid.ReadOnly = true;
            this.clock_inputs_grid.Size = new Size(875, 457);
            this.clock_inputs_grid.TabIndex = 0;
            //
            // dataGridViewTextBoxColumn59
            //
            dataGridViewCellStyle29.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn59.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewTextBoxColumn59.HeaderText = "Input";
            this.dataGridViewTextBoxColumn59.Name = "dataGridViewTextBoxColumn59";
            this.dataGridViewTextBoxColumn59.ReadOnly = true;
            this.dataGridViewTextBoxColumn59.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // dataGridViewTextBoxColumn68
            //
            dataGridViewCellStyle30.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn68.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewTextBoxColumn68.HeaderText = "State";
            this.dataGridViewTextBoxColumn68.Name = "dataGridViewTextBoxColumn68";
            this.dataGridViewTextBoxColumn68.ReadOnly = true;
            this.dataGridViewTextBoxColumn68.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // tabPage28
            //
            this.tabPage28.Controls.Add(this.label23);
            this.tabPage28.Controls.Add(this.groupBox19);
            this.tabPage28.Controls.Add(this.clock_displays_grid);
            this.tabPage28.Location = new Point(4, 22);
            this.tabPage28.Name = "tabPage28";
            this.tabPage28.Padding = new Padding(3);
            this.tabPage28.Size = new System.Drawing.Size(881, 463);
            this.tabPage28.TabIndex = 3;
            this.tabPage28.Text = "Displays";
            this.tabPage28.UseVisualStyleBackColor = true;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.ForeColor = Color.Crimson;
            this.label23.Location = new Point(9, 432);
            this.label23.Name = "label23";
            this.label23.Size = new Size(330, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Check/Uncheck box to switch ON/OFF group of displays";
            //
            // groupBox19
            //
            this.groupBox19.Controls.Add(this.checkBox71);
            this.groupBox19.Location = new Point(6, 376);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new Size(863, 47);
            this.groupBox19.TabIndex = 6;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "CLOCK IO Displays";
            //
            // checkBox71
            //
            this.checkBox71.AutoSize = true;
            this.checkBox71.Location = new Point(6, 24);
            this.checkBox71.Name = "checkBox71";
            this.checkBox71.Size = new Size(83, 17);
            this.checkBox71.TabIndex = 0;
            this.checkBox71.Text = "Test All \"8.\"";
            this.checkBox71.UseVisualStyleBackColor = true;
            this.checkBox71.CheckedChanged += new EventHandler(this.checkBox71_CheckedChanged);
            //
            // clock_displays_grid
            //
            this.clock_displays_grid.AllowUserToAddRows = false;
            this.clock_displays_grid.AllowUserToDeleteRows = false;
            this.clock_displays_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.clock_displays_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clock_displays_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn75,
            this.dataGridViewTextBoxColumn76});
            this.clock_displays_grid.Location = new Point(3, 3);
            this.clock_displays_grid.Name = "clock_displays_grid";
            this.clock_displays_grid.Size = new Size(870, 367);
            this.clock_displays_grid.TabIndex = 1;
            this.clock_displays_grid.CellValueChanged += new DataGridViewCellEventHandler(this.clock_displays_grid_CellValueChanged);
            //
            // dataGridViewTextBoxColumn75
            //
            dataGridViewCellStyle31.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn75.DefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewTextBoxColumn75.HeaderText = "Display";
            this.dataGridViewTextBoxColumn75.Name = "dataGridViewTextBoxColumn75";
            this.dataGridViewTextBoxColumn75.ReadOnly = true;
            this.dataGridViewTextBoxColumn75.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // dataGridViewTextBoxColumn76
            //
            this.dataGridViewTextBoxColumn76.HeaderText = "Text";
            this.dataGridViewTextBoxColumn76.Name = "dataGridViewTextBoxColumn76";
            this.dataGridViewTextBoxColumn76.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // tabPage24
            //
            this.tabPage24.Controls.Add(this.clock_adc_grid);
            this.tabPage24.Location = new Point(4, 22);
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Size = new System.Drawing.Size(881, 463);
            this.tabPage24.TabIndex = 4;
            this.tabPage24.Text = "ADC";
            this.tabPage24.UseVisualStyleBackColor = true;
            //
            // clock_adc_grid
            //
            this.clock_adc_grid.AllowUserToAddRows = false;
            this.clock_adc_grid.AllowUserToDeleteRows = false;
            this.clock_adc_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.clock_adc_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clock_adc_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn69,
            this.dataGridViewTextBoxColumn82});
            this.clock_adc_grid.Dock = DockStyle.Fill;
            this.clock_adc_grid.Location = new Point(0, 0);
            this.clock_adc_grid.Name = "clock_adc_grid";
            this.clock_adc_grid.Size = new Size(881, 463);
            this.clock_adc_grid.TabIndex = 5;
            //
            // dataGridViewTextBoxColumn69
            //
            dataGridViewCellStyle33.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn69.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewTextBoxColumn69.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn69.Name = "dataGridViewTextBoxColumn69";
            this.dataGridViewTextBoxColumn69.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // dataGridViewTextBoxColumn82
            //
            dataGridViewCellStyle34.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn82.DefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridViewTextBoxColumn82.HeaderText = "Value";
            this.dataGridViewTextBoxColumn82.Name = "dataGridViewTextBoxColumn82";
            this.dataGridViewTextBoxColumn82.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // TestingDialog
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(902, 622);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button2);
            this.MaximumSize = new Size(920, 661);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(848, 661);
            this.Name = "TestingDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "IO Test";
            this.FormClosing += new FormClosingEventHandler(this.ConfigurationDialog_FormClosing);
            this.Shown += new System.EventHandler(this.ConfigurationDialog_Shown);
            this.tq_page.ResumeLayout(false);
            this.tabControl8.ResumeLayout(false);
            this.tabTQ_inputs.ResumeLayout(false);
            ((ISupportInitialize)(this.tq_inputs_grid)).EndInit();
            this.tabTQ_adc.ResumeLayout(false);
            ((ISupportInitialize)(this.tq_adc_grid)).EndInit();
            this.tabTQ_outputs.ResumeLayout(false);
            ((ISupportInitialize)(this.tq_outputs_grid)).EndInit();
            this.tabTQ_stepper.ResumeLayout(false);
            this.tabTQ_stepper.PerformLayout();
            this.numericIntervals.EndInit();
            this.Speed_trackBar.EndInit();
            this.panel1.ResumeLayout(false);
            this.TrimPosition_trackBar.EndInit();
            this.md80mcp_page.ResumeLayout(false);
            this.tabControl6.ResumeLayout(false);
            this.tabMD80_inputs.ResumeLayout(false);
            ((ISupportInitialize)(this.md80mcp_inputs_grid)).EndInit();
            this.tabMD80_adc.ResumeLayout(false);
            ((ISupportInitialize)(this.md80mcp_adc_grid)).EndInit();
            this.tabMD80_outputs.ResumeLayout(false);
            ((ISupportInitialize)(this.md80mcp_outputs_grid)).EndInit();
            this.tabMD80_displays.ResumeLayout(false);
            ((ISupportInitialize)(this.md80mcp_displays_grid)).EndInit();
            this.mcdu2_page.ResumeLayout(false);
            this.mcdu2_tab.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            ((ISupportInitialize)(this.mcdu2_inputs_grid)).EndInit();
            this.tabPage14.ResumeLayout(false);
            ((ISupportInitialize)(this.mcdu2_outputs_grid)).EndInit();
            this.mcdu1_page.ResumeLayout(false);
            this.tabControl5.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            ((ISupportInitialize)(this.mcdu1_inputs_grid)).EndInit();
            this.tabPage11.ResumeLayout(false);
            ((ISupportInitialize)(this.mcdu1_outputs_grid)).EndInit();
            this.overhead_page.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabOVHD_inputs.ResumeLayout(false);
            ((ISupportInitialize)(this.overhead_inputs_grid)).EndInit();
            this.tabOVHD_adc.ResumeLayout(false);
            ((ISupportInitialize)(this.overhead_adc_grid)).EndInit();
            this.tabOVHD_outputs.ResumeLayout(false);
            this.tabOVHD_outputs.PerformLayout();
            this.OVHD_additional_outputs.ResumeLayout(false);
            this.OVHD_additional_outputs.PerformLayout();
            this.OVHD_Outputs_group.ResumeLayout(false);
            this.OVHD_Outputs_group.PerformLayout();
            ((ISupportInitialize)(this.overhead_outputs_grid)).EndInit();
            this.tabOVHD_displays.ResumeLayout(false);
            ((ISupportInitialize)(this.overhead_displays_grid)).EndInit();
            this.pedestal_page.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPED_inputs.ResumeLayout(false);
            ((ISupportInitialize)(this.pedestal_inputs_grid)).EndInit();
            this.tabPED_adc.ResumeLayout(false);
            ((ISupportInitialize)(this.pedestal_adc_grid)).EndInit();
            this.tabPED_outputs.ResumeLayout(false);
            this.tabPED_outputs.PerformLayout();
            this.PED_additional_outputs.ResumeLayout(false);
            this.PED_additional_outputs.PerformLayout();
            this.PED_outputs_group.ResumeLayout(false);
            this.PED_outputs_group.PerformLayout();
            ((ISupportInitialize)(this.pedestal_outputs_grid)).EndInit();
            this.tabPED_displays.ResumeLayout(false);
            ((ISupportInitialize)(this.pedestal_displays_grid)).EndInit();
            this.mip_page.ResumeLayout(false);
            this.tabControl23.ResumeLayout(false);
            this.tabMIP_Inputs.ResumeLayout(false);
            ((ISupportInitialize)(this.mip_inputs_grid)).EndInit();
            this.tabMIP_adc.ResumeLayout(false);
            ((ISupportInitialize)(this.mip_adc_grid)).EndInit();
            this.tabMIP_outputs.ResumeLayout(false);
            this.tabMIP_outputs.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.mip_outputs_grid)).EndInit();
            this.glare_page.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabGLARE_inputs.ResumeLayout(false);
            ((ISupportInitialize)(this.glare_inputs_grid)).EndInit();
            this.tabGLARE_adc.ResumeLayout(false);
            ((ISupportInitialize)(this.glare_adc_grid)).EndInit();
            this.tabGLARE_outputs.ResumeLayout(false);
            this.tabGLARE_outputs.PerformLayout();
            this.GLARE_outputs_group.ResumeLayout(false);
            this.GLARE_outputs_group.PerformLayout();
            ((ISupportInitialize)(this.glare_outputs_grid)).EndInit();
            this.tabGLARE_displays.ResumeLayout(false);
            this.GLARE_displays_group.ResumeLayout(false);
            this.GLARE_displays_group.PerformLayout();
            ((ISupportInitialize)(this.glare_displays_grid)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.lowerped_page.ResumeLayout(false);
            this.lowerped_tabControl.ResumeLayout(false);
            this.tabPage33.ResumeLayout(false);
            ((ISupportInitialize)(this.lowerped_inputs_grid)).EndInit();
            this.tabPage34.ResumeLayout(false);
            ((ISupportInitialize)(this.lowerped_adc_grid)).EndInit();
            this.tabPage35.ResumeLayout(false);
            this.tabPage35.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((ISupportInitialize)(this.lowerped_outputs_grid)).EndInit();
            this.tabPage36.ResumeLayout(false);
            this.tabPage36.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((ISupportInitialize)(this.lowerped_displays_grid)).EndInit();
            this.atc_page.ResumeLayout(false);
            this.atc_tabControl.ResumeLayout(false);
            this.tabPage29.ResumeLayout(false);
            ((ISupportInitialize)(this.atc_inputs_grid)).EndInit();
            this.tabPage31.ResumeLayout(false);
            this.tabPage31.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((ISupportInitialize)(this.atc_outputs_grid)).EndInit();
            this.tabPage32.ResumeLayout(false);
            this.tabPage32.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((ISupportInitialize)(this.atc_displays_grid)).EndInit();
            this.ecam_page.ResumeLayout(false);
            this.ecam_tabControl.ResumeLayout(false);
            this.tabPage37.ResumeLayout(false);
            ((ISupportInitialize)(this.ecam_inputs_grid)).EndInit();
            this.tabPage38.ResumeLayout(false);
            ((ISupportInitialize)(this.ecam_adc_grid)).EndInit();
            this.tabPage39.ResumeLayout(false);
            this.tabPage39.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((ISupportInitialize)(this.ecam_outputs_grid)).EndInit();
            this.rmp1_page.ResumeLayout(false);
            this.rmp1_TabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.rmp1_inputs_grid)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.rmp1_outputs_grid)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.rmp1_displays_grid)).EndInit();
            this.rmp2_page.ResumeLayout(false);
            this.rmp2_tabControl.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((ISupportInitialize)(this.rmp2_inputs_grid)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize)(this.rmp2_outputs_grid)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((ISupportInitialize)(this.rmp2_displays_grid)).EndInit();
            this.rmp3_page.ResumeLayout(false);
            this.rmp3_tabControl.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            ((ISupportInitialize)(this.rmp3_inputs_grid)).EndInit();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((ISupportInitialize)(this.rmp3_outputs_grid)).EndInit();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((ISupportInitialize)(this.rmp3_displays_grid)).EndInit();
            this.acp1_page.ResumeLayout(false);
            this.acp1_tabControl.ResumeLayout(false);
            this.tabPage17.ResumeLayout(false);
            ((ISupportInitialize)(this.acp1_inputs_grid)).EndInit();
            this.tabPage18.ResumeLayout(false);
            ((ISupportInitialize)(this.acp1_adc_grid)).EndInit();
            this.tabPage19.ResumeLayout(false);
            this.tabPage19.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((ISupportInitialize)(this.acp1_outputs_grid)).EndInit();
            this.acp2_page.ResumeLayout(false);
            this.acp2_tabControl.ResumeLayout(false);
            this.tabPage21.ResumeLayout(false);
            ((ISupportInitialize)(this.acp2_inputs_grid)).EndInit();
            this.tabPage22.ResumeLayout(false);
            ((ISupportInitialize)(this.acp2_adc_grid)).EndInit();
            this.tabPage23.ResumeLayout(false);
            this.tabPage23.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((ISupportInitialize)(this.acp2_outputs_grid)).EndInit();
            this.acp3_page.ResumeLayout(false);
            this.acp3_tabControl.ResumeLayout(false);
            this.tabPage25.ResumeLayout(false);
            ((ISupportInitialize)(this.acp3_inputs_grid)).EndInit();
            this.tabPage26.ResumeLayout(false);
            ((ISupportInitialize)(this.acp3_adc_grid)).EndInit();
            this.tabPage27.ResumeLayout(false);
            this.tabPage27.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((ISupportInitialize)(this.acp3_outputs_grid)).EndInit();
            this.refuel_page.ResumeLayout(false);
            this.refuel_tabControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((ISupportInitialize)(this.refuel_inputs_grid)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((ISupportInitialize)(this.refuel_outputs_grid)).EndInit();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((ISupportInitialize)(this.refuel_displays_grid)).EndInit();
            this.clock_page.ResumeLayout(false);
            this.clock_tabControl.ResumeLayout(false);
            this.tabPage20.ResumeLayout(false);
            ((ISupportInitialize)(this.clock_inputs_grid)).EndInit();
            this.tabPage28.ResumeLayout(false);
            this.tabPage28.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((ISupportInitialize)(this.clock_displays_grid)).EndInit();
            this.tabPage24.ResumeLayout(false);
            ((ISupportInitialize)(this.clock_adc_grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
