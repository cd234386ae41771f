/*
 * Lays out the ECAM outputs tab and the RMP and ACP tab pages with their grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace SeldaVia.UI
{
    partial class TestingDialog : Form
    {
        /// <summary>
        /// Hooks each group checkbox and grid to its change or click handler.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle101 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle102 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle103 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle104 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle105 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle106 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle107 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle108 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle109 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle110 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle111 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle112 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle113 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle114 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle115 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // dataGridViewTextBoxColumn101
            // 
            dataGridViewCellStyle85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn101.DefaultCellStyle = dataGridViewCellStyle85;
            this.dataGridViewTextBoxColumn101.HeaderText = "Value";
            this.dataGridViewTextBoxColumn101.Name = "dataGridViewTextBoxColumn101";
            this.dataGridViewTextBoxColumn101.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage39
            // 
            this.tabPage39.Controls.Add(this.label22);
            this.tabPage39.Controls.Add(this.groupBox18);
            this.tabPage39.Controls.Add(this.ecam_outputs_grid);
            this.tabPage39.Location = new System.Drawing.Point(4, 22);
            this.tabPage39.Name = "tabPage39";
            this.tabPage39.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage39.Size = new System.Drawing.Size(881, 463);
            this.tabPage39.TabIndex = 2;
            this.tabPage39.Text = "Outputs";
            this.tabPage39.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.ForeColor = System.Drawing.Color.Crimson;
            this.label22.Location = new System.Drawing.Point(9, 432);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(327, 13);
            this.label22.TabIndex = 7;
            this.label22.Text = "Check/Uncheck box to switch ON/OFF group of outputs";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.checkBox70);
            this.groupBox18.Location = new System.Drawing.Point(6, 376);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(867, 47);
            this.groupBox18.TabIndex = 5;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "ECAM IO Outputs";
            // 
            // checkBox70
            // 
            this.checkBox70.AutoSize = true;
            this.checkBox70.Location = new System.Drawing.Point(6, 19);
            this.checkBox70.Name = "checkBox70";
            this.checkBox70.Size = new System.Drawing.Size(45, 17);
            this.checkBox70.TabIndex = 0;
            this.checkBox70.Text = "ALL";
            this.checkBox70.UseVisualStyleBackColor = true;
            this.checkBox70.CheckedChanged += new System.EventHandler(this.checkBox70_CheckedChanged);
            // 
            // ecam_outputs_grid
            // 
            this.ecam_outputs_grid.AllowUserToAddRows = false;
            this.ecam_outputs_grid.AllowUserToDeleteRows = false;
            this.ecam_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ecam_outputs_grid.CausesValidation = false;
            this.ecam_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ecam_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn102,
            this.dataGridViewCheckBoxColumn16});
            this.ecam_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.ecam_outputs_grid.Name = "ecam_outputs_grid";
            this.ecam_outputs_grid.ReadOnly = true;
            this.ecam_outputs_grid.Size = new System.Drawing.Size(870, 367);
            this.ecam_outputs_grid.TabIndex = 1;
            this.ecam_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ecam_outputs_grid_CellContentClick);
            // 
            // dataGridViewTextBoxColumn102
            // 
            dataGridViewCellStyle89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn102.DefaultCellStyle = dataGridViewCellStyle89;
            this.dataGridViewTextBoxColumn102.HeaderText = "Output";
            this.dataGridViewTextBoxColumn102.Name = "dataGridViewTextBoxColumn102";
            this.dataGridViewTextBoxColumn102.ReadOnly = true;
            this.dataGridViewTextBoxColumn102.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCheckBoxColumn16
            // 
            this.dataGridViewCheckBoxColumn16.HeaderText = "State";
            this.dataGridViewCheckBoxColumn16.Name = "dataGridViewCheckBoxColumn16";
            this.dataGridViewCheckBoxColumn16.ReadOnly = true;
            this.dataGridViewCheckBoxColumn16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // rmp1_page
            // 
            this.rmp1_page.Controls.Add(this.rmp1_TabControl);
            this.rmp1_page.Location = new System.Drawing.Point(4, 76);
            this.rmp1_page.Name = "rmp1_page";
            this.rmp1_page.Size = new System.Drawing.Size(889, 489);
            this.rmp1_page.TabIndex = 8;
            this.rmp1_page.Text = "RMP1 (not connected)";
            this.rmp1_page.UseVisualStyleBackColor = true;
            // 
            // rmp1_TabControl
            // 
            this.rmp1_TabControl.Controls.Add(this.tabPage1);
            this.rmp1_TabControl.Controls.Add(this.tabPage3);
            this.rmp1_TabControl.Controls.Add(this.tabPage4);
            this.rmp1_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rmp1_TabControl.Location = new System.Drawing.Point(0, 0);
            this.rmp1_TabControl.Name = "rmp1_TabControl";
            this.rmp1_TabControl.SelectedIndex = 0;
            this.rmp1_TabControl.Size = new System.Drawing.Size(889, 489);
            this.rmp1_TabControl.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.rmp1_inputs_grid);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(881, 463);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Inputs";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // rmp1_inputs_grid
            // 
            this.rmp1_inputs_grid.AllowUserToAddRows = false;
            this.rmp1_inputs_grid.AllowUserToDeleteRows = false;
            this.rmp1_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.rmp1_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rmp1_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43});
            this.rmp1_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rmp1_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.rmp1_inputs_grid.Name = "rmp1_inputs_grid";
            this.rmp1_inputs_grid.ReadOnly = true;
            this.rmp1_inputs_grid.Size = new System.Drawing.Size(875, 457);
            this.rmp1_inputs_grid.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn42
            // 
            dataGridViewCellStyle90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn42.DefaultCellStyle = dataGridViewCellStyle90;
            this.dataGridViewTextBoxColumn42.HeaderText = "Input";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            this.dataGridViewTextBoxColumn42.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn43
            // 
            dataGridViewCellStyle91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn43.DefaultCellStyle = dataGridViewCellStyle91;
            this.dataGridViewTextBoxColumn43.HeaderText = "State";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            this.dataGridViewTextBoxColumn43.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.rmp1_outputs_grid);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(881, 463);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Outputs";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Crimson;
            this.label1.Location = new System.Drawing.Point(9, 432);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(327, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Check/Uncheck box to switch ON/OFF group of outputs";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox60);
            this.groupBox2.Location = new System.Drawing.Point(6, 376);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(867, 47);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "RMP1 IO Outputs";
            // 
            // checkBox60
            // 
            this.checkBox60.AutoSize = true;
            this.checkBox60.Location = new System.Drawing.Point(6, 24);
            this.checkBox60.Name = "checkBox60";
            this.checkBox60.Size = new System.Drawing.Size(45, 17);
            this.checkBox60.TabIndex = 0;
            this.checkBox60.Text = "ALL";
            this.checkBox60.UseVisualStyleBackColor = true;
            this.checkBox60.CheckedChanged += new System.EventHandler(this.checkBox60_CheckedChanged);
            // 
            // rmp1_outputs_grid
            // 
            this.rmp1_outputs_grid.AllowUserToAddRows = false;
            this.rmp1_outputs_grid.AllowUserToDeleteRows = false;
            this.rmp1_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.rmp1_outputs_grid.CausesValidation = false;
            this.rmp1_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rmp1_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn46,
            this.dataGridViewCheckBoxColumn8});
            this.rmp1_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.rmp1_outputs_grid.Name = "rmp1_outputs_grid";
            this.rmp1_outputs_grid.ReadOnly = true;
            this.rmp1_outputs_grid.Size = new System.Drawing.Size(870, 367);
            this.rmp1_outputs_grid.TabIndex = 1;
            this.rmp1_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rmp1_outputs_grid_CellContentClick);
            // 
            // dataGridViewTextBoxColumn46
            // 
            dataGridViewCellStyle92.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn46.DefaultCellStyle = dataGridViewCellStyle92;
            this.dataGridViewTextBoxColumn46.HeaderText = "Output";
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.ReadOnly = true;
            this.dataGridViewTextBoxColumn46.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCheckBoxColumn8
            // 
            this.dataGridViewCheckBoxColumn8.HeaderText = "State";
            this.dataGridViewCheckBoxColumn8.Name = "dataGridViewCheckBoxColumn8";
            this.dataGridViewCheckBoxColumn8.ReadOnly = true;
            this.dataGridViewCheckBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Controls.Add(this.rmp1_displays_grid);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(881, 463);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Displays";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Crimson;
            this.label2.Location = new System.Drawing.Point(9, 432);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(330, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Check/Uncheck box to switch ON/OFF group of displays";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox66);
            this.groupBox3.Location = new System.Drawing.Point(6, 376);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(863, 47);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "RMP1 IO Displays";
            // 
            // checkBox66
            // 
            this.checkBox66.AutoSize = true;
            this.checkBox66.Location = new System.Drawing.Point(6, 24);
            this.checkBox66.Name = "checkBox66";
            this.checkBox66.Size = new System.Drawing.Size(83, 17);
            this.checkBox66.TabIndex = 0;
            this.checkBox66.Text = "Test All \"8.\"";
            this.checkBox66.UseVisualStyleBackColor = true;
            this.checkBox66.CheckedChanged += new System.EventHandler(this.checkBox66_CheckedChanged);
            // 
            // rmp1_displays_grid
            // 
            this.rmp1_displays_grid.AllowUserToAddRows = false;
            this.rmp1_displays_grid.AllowUserToDeleteRows = false;
            this.rmp1_displays_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.rmp1_displays_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rmp1_displays_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48});
            this.rmp1_displays_grid.Location = new System.Drawing.Point(3, 3);
            this.rmp1_displays_grid.Name = "rmp1_displays_grid";
            this.rmp1_displays_grid.Size = new System.Drawing.Size(870, 367);
            this.rmp1_displays_grid.TabIndex = 1;
            this.rmp1_displays_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.rmp1_displays_grid_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn47
            // 
            dataGridViewCellStyle93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn47.DefaultCellStyle = dataGridViewCellStyle93;
            this.dataGridViewTextBoxColumn47.HeaderText = "Display";
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            this.dataGridViewTextBoxColumn47.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.HeaderText = "Text";
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rmp2_page
            // 
            this.rmp2_page.Controls.Add(this.rmp2_tabControl);
            this.rmp2_page.Location = new System.Drawing.Point(4, 76);
            this.rmp2_page.Name = "rmp2_page";
            this.rmp2_page.Size = new System.Drawing.Size(889, 489);
            this.rmp2_page.TabIndex = 9;
            this.rmp2_page.Text = "RMP2 (not connected)";
            this.rmp2_page.UseVisualStyleBackColor = true;
            // 
            // rmp2_tabControl
            // 
            this.rmp2_tabControl.Controls.Add(this.tabPage5);
            this.rmp2_tabControl.Controls.Add(this.tabPage7);
            this.rmp2_tabControl.Controls.Add(this.tabPage8);
            this.rmp2_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rmp2_tabControl.Location = new System.Drawing.Point(0, 0);
            this.rmp2_tabControl.Name = "rmp2_tabControl";
            this.rmp2_tabControl.SelectedIndex = 0;
            this.rmp2_tabControl.Size = new System.Drawing.Size(889, 489);
            this.rmp2_tabControl.TabIndex = 3;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.rmp2_inputs_grid);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(881, 463);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Inputs";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // rmp2_inputs_grid
            // 
            this.rmp2_inputs_grid.AllowUserToAddRows = false;
            this.rmp2_inputs_grid.AllowUserToDeleteRows = false;
            this.rmp2_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.rmp2_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rmp2_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn49,
            this.dataGridViewTextBoxColumn50});
            this.rmp2_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rmp2_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.rmp2_inputs_grid.Name = "rmp2_inputs_grid";
            this.rmp2_inputs_grid.ReadOnly = true;
            this.rmp2_inputs_grid.Size = new System.Drawing.Size(875, 457);
            this.rmp2_inputs_grid.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn49
            // 
            dataGridViewCellStyle94.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn49.DefaultCellStyle = dataGridViewCellStyle94;
            this.dataGridViewTextBoxColumn49.HeaderText = "Input";
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            this.dataGridViewTextBoxColumn49.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn50
            // 
            dataGridViewCellStyle95.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn50.DefaultCellStyle = dataGridViewCellStyle95;
            this.dataGridViewTextBoxColumn50.HeaderText = "State";
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            this.dataGridViewTextBoxColumn50.ReadOnly = true;
            this.dataGridViewTextBoxColumn50.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label8);
            this.tabPage7.Controls.Add(this.groupBox4);
            this.tabPage7.Controls.Add(this.rmp2_outputs_grid);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(881, 463);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "Outputs";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.ForeColor = System.Drawing.Color.Crimson;
            this.label8.Location = new System.Drawing.Point(9, 432);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(327, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Check/Uncheck box to switch ON/OFF group of outputs";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox51);
            this.groupBox4.Location = new System.Drawing.Point(6, 376);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(867, 47);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "RMP2 IO Outputs";
            // 
            // checkBox51
            // 
            this.checkBox51.AutoSize = true;
            this.checkBox51.Location = new System.Drawing.Point(6, 24);
            this.checkBox51.Name = "checkBox51";
            this.checkBox51.Size = new System.Drawing.Size(45, 17);
            this.checkBox51.TabIndex = 0;
            this.checkBox51.Text = "ALL";
            this.checkBox51.UseVisualStyleBackColor = true;
            this.checkBox51.CheckedChanged += new System.EventHandler(this.checkBox51_CheckedChanged);
            // 
            // rmp2_outputs_grid
            // 
            this.rmp2_outputs_grid.AllowUserToAddRows = false;
            this.rmp2_outputs_grid.AllowUserToDeleteRows = false;
            this.rmp2_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.rmp2_outputs_grid.CausesValidation = false;
            this.rmp2_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rmp2_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn53,
            this.dataGridViewCheckBoxColumn9});
            this.rmp2_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.rmp2_outputs_grid.Name = "rmp2_outputs_grid";
            this.rmp2_outputs_grid.ReadOnly = true;
            this.rmp2_outputs_grid.Size = new System.Drawing.Size(870, 367);
            this.rmp2_outputs_grid.TabIndex = 1;
            this.rmp2_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rmp2_outputs_grid_CellContentClick);
            dataGridViewCellStyle96.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn53.DefaultCellStyle = dataGridViewCellStyle96;
            this.dataGridViewTextBoxColumn53.HeaderText = "Output";
            this.dataGridViewTextBoxColumn53.Name = "dataGridViewTextBoxColumn53";
            this.dataGridViewTextBoxColumn53.ReadOnly = true;
            this.dataGridViewTextBoxColumn53.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCheckBoxColumn9
            // 
            this.dataGridViewCheckBoxColumn9.HeaderText = "State";
            this.dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            this.dataGridViewCheckBoxColumn9.ReadOnly = true;
            this.dataGridViewCheckBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label9);
            this.tabPage8.Controls.Add(this.groupBox5);
            this.tabPage8.Controls.Add(this.rmp2_displays_grid);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(881, 463);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "Displays";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = System.Drawing.Color.Crimson;
            this.label9.Location = new System.Drawing.Point(9, 432);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(330, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Check/Uncheck box to switch ON/OFF group of displays";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBox55);
            this.groupBox5.Location = new System.Drawing.Point(6, 376);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(863, 47);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "RMP2 IO Displays";
            // 
            // checkBox55
            // 
            this.checkBox55.AutoSize = true;
            this.checkBox55.Location = new System.Drawing.Point(6, 24);
            this.checkBox55.Name = "checkBox55";
            this.checkBox55.Size = new System.Drawing.Size(83, 17);
            this.checkBox55.TabIndex = 0;
            this.checkBox55.Text = "Test All \"8.\"";
            this.checkBox55.UseVisualStyleBackColor = true;
            this.checkBox55.CheckedChanged += new System.EventHandler(this.checkBox55_CheckedChanged);
            // 
            // rmp2_displays_grid
            // 
            this.rmp2_displays_grid.AllowUserToAddRows = false;
            this.rmp2_displays_grid.AllowUserToDeleteRows = false;
            this.rmp2_displays_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.rmp2_displays_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rmp2_displays_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn54,
            this.dataGridViewTextBoxColumn55});
            this.rmp2_displays_grid.Location = new System.Drawing.Point(3, 3);
            this.rmp2_displays_grid.Name = "rmp2_displays_grid";
            this.rmp2_displays_grid.Size = new System.Drawing.Size(870, 367);
            this.rmp2_displays_grid.TabIndex = 1;
            this.rmp2_displays_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.rmp2_displays_grid_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn54
            // 
            dataGridViewCellStyle97.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn54.DefaultCellStyle = dataGridViewCellStyle97;
            this.dataGridViewTextBoxColumn54.HeaderText = "Display";
            this.dataGridViewTextBoxColumn54.Name = "dataGridViewTextBoxColumn54";
            this.dataGridViewTextBoxColumn54.ReadOnly = true;
            this.dataGridViewTextBoxColumn54.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn55
            // 
            this.dataGridViewTextBoxColumn55.HeaderText = "Text";
            this.dataGridViewTextBoxColumn55.Name = "dataGridViewTextBoxColumn55";
            this.dataGridViewTextBoxColumn55.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rmp3_page
            // 
            this.rmp3_page.Controls.Add(this.rmp3_tabControl);
            this.rmp3_page.Location = new System.Drawing.Point(4, 76);
            this.rmp3_page.Name = "rmp3_page";
            this.rmp3_page.Size = new System.Drawing.Size(889, 489);
            this.rmp3_page.TabIndex = 10;
            this.rmp3_page.Text = "RMP3 (not connected)";
            this.rmp3_page.UseVisualStyleBackColor = true;
            // 
            // rmp3_tabControl
            // 
            this.rmp3_tabControl.Controls.Add(this.tabPage9);
            this.rmp3_tabControl.Controls.Add(this.tabPage15);
            this.rmp3_tabControl.Controls.Add(this.tabPage16);
            this.rmp3_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rmp3_tabControl.Location = new System.Drawing.Point(0, 0);
            this.rmp3_tabControl.Name = "rmp3_tabControl";
            this.rmp3_tabControl.SelectedIndex = 0;
            this.rmp3_tabControl.Size = new System.Drawing.Size(889, 489);
            this.rmp3_tabControl.TabIndex = 3;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.rmp3_inputs_grid);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(881, 463);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "Inputs";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // rmp3_inputs_grid
            // 
            this.rmp3_inputs_grid.AllowUserToAddRows = false;
            this.rmp3_inputs_grid.AllowUserToDeleteRows = false;
            this.rmp3_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.rmp3_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rmp3_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn56,
            this.dataGridViewTextBoxColumn57});
            this.rmp3_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rmp3_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.rmp3_inputs_grid.Name = "rmp3_inputs_grid";
            this.rmp3_inputs_grid.ReadOnly = true;
            this.rmp3_inputs_grid.Size = new System.Drawing.Size(875, 457);
            this.rmp3_inputs_grid.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn56
            // 
            dataGridViewCellStyle98.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn56.DefaultCellStyle = dataGridViewCellStyle98;
            this.dataGridViewTextBoxColumn56.HeaderText = "Input";
            this.dataGridViewTextBoxColumn56.Name = "dataGridViewTextBoxColumn56";
            this.dataGridViewTextBoxColumn56.ReadOnly = true;
            this.dataGridViewTextBoxColumn56.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn57
            // 
            dataGridViewCellStyle99.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn57.DefaultCellStyle = dataGridViewCellStyle99;
            this.dataGridViewTextBoxColumn57.HeaderText = "State";
            this.dataGridViewTextBoxColumn57.Name = "dataGridViewTextBoxColumn57";
            this.dataGridViewTextBoxColumn57.ReadOnly = true;
            this.dataGridViewTextBoxColumn57.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.label10);
            this.tabPage15.Controls.Add(this.groupBox6);
            this.tabPage15.Controls.Add(this.rmp3_outputs_grid);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(881, 463);
            this.tabPage15.TabIndex = 2;
            this.tabPage15.Text = "Outputs";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Crimson;
            this.label10.Location = new System.Drawing.Point(9, 432);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(327, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Check/Uncheck box to switch ON/OFF group of outputs";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox56);
            this.groupBox6.Location = new System.Drawing.Point(6, 376);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(867, 47);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "RMP3 IO Outputs";
            // 
            // checkBox56
            // 
            this.checkBox56.AutoSize = true;
            this.checkBox56.Location = new System.Drawing.Point(6, 24);
            this.checkBox56.Name = "checkBox56";
            this.checkBox56.Size = new System.Drawing.Size(45, 17);
            this.checkBox56.TabIndex = 0;
            this.checkBox56.Text = "ALL";
            this.checkBox56.UseVisualStyleBackColor = true;
            this.checkBox56.CheckedChanged += new System.EventHandler(this.checkBox56_CheckedChanged);
            // 
            // rmp3_outputs_grid
            // 
            this.rmp3_outputs_grid.AllowUserToAddRows = false;
            this.rmp3_outputs_grid.AllowUserToDeleteRows = false;
            this.rmp3_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.rmp3_outputs_grid.CausesValidation = false;
            this.rmp3_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rmp3_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn60,
            this.dataGridViewCheckBoxColumn10});
            this.rmp3_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.rmp3_outputs_grid.Name = "rmp3_outputs_grid";
            this.rmp3_outputs_grid.ReadOnly = true;
            this.rmp3_outputs_grid.Size = new System.Drawing.Size(870, 367);
            this.rmp3_outputs_grid.TabIndex = 1;
            this.rmp3_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rmp3_outputs_grid_CellContentClick);
            // 
            // dataGridViewTextBoxColumn60
            // 
            dataGridViewCellStyle100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn60.DefaultCellStyle = dataGridViewCellStyle100;
            this.dataGridViewTextBoxColumn60.HeaderText = "Output";
            this.dataGridViewTextBoxColumn60.Name = "dataGridViewTextBoxColumn60";
            this.dataGridViewTextBoxColumn60.ReadOnly = true;
            this.dataGridViewTextBoxColumn60.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCheckBoxColumn10
            // 
            this.dataGridViewCheckBoxColumn10.HeaderText = "State";
            this.dataGridViewCheckBoxColumn10.Name = "dataGridViewCheckBoxColumn10";
            this.dataGridViewCheckBoxColumn10.ReadOnly = true;
            this.dataGridViewCheckBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.label11);
            this.tabPage16.Controls.Add(this.groupBox7);
            this.tabPage16.Controls.Add(this.rmp3_displays_grid);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(881, 463);
            this.tabPage16.TabIndex = 3;
            this.tabPage16.Text = "Displays";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.Crimson;
            this.label11.Location = new System.Drawing.Point(9, 432);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(330, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Check/Uncheck box to switch ON/OFF group of displays";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBox57);
            this.groupBox7.Location = new System.Drawing.Point(6, 376);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(863, 47);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "RMP3 IO Displays";
            // 
            // checkBox57
            // 
            this.checkBox57.AutoSize = true;
            this.checkBox57.Location = new System.Drawing.Point(6, 24);
            this.checkBox57.Name = "checkBox57";
            this.checkBox57.Size = new System.Drawing.Size(83, 17);
            this.checkBox57.TabIndex = 0;
            this.checkBox57.Text = "Test All \"8.\"";
            this.checkBox57.UseVisualStyleBackColor = true;
            this.checkBox57.CheckedChanged += new System.EventHandler(this.checkBox57_CheckedChanged);
            // 
            // rmp3_displays_grid
            // 
            this.rmp3_displays_grid.AllowUserToAddRows = false;
            this.rmp3_displays_grid.AllowUserToDeleteRows = false;
            this.rmp3_displays_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.rmp3_displays_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rmp3_displays_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn61,
            this.dataGridViewTextBoxColumn62});
            this.rmp3_displays_grid.Location = new System.Drawing.Point(3, 3);
            this.rmp3_displays_grid.Name = "rmp3_displays_grid";
            this.rmp3_displays_grid.Size = new System.Drawing.Size(870, 367);
            this.rmp3_displays_grid.TabIndex = 1;
            this.rmp3_displays_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.rmp3_displays_grid_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn61
            // 
            dataGridViewCellStyle101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn61.DefaultCellStyle = dataGridViewCellStyle101;
            this.dataGridViewTextBoxColumn61.HeaderText = "Display";
            this.dataGridViewTextBoxColumn61.Name = "dataGridViewTextBoxColumn61";
            this.dataGridViewTextBoxColumn61.ReadOnly = true;
            this.dataGridViewTextBoxColumn61.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn62
            // 
            this.dataGridViewTextBoxColumn62.HeaderText = "Text";
            this.dataGridViewTextBoxColumn62.Name = "dataGridViewTextBoxColumn62";
            this.dataGridViewTextBoxColumn62.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // acp1_page
            // 
            this.acp1_page.Controls.Add(this.acp1_tabControl);
            this.acp1_page.Location = new System.Drawing.Point(4, 76);
            this.acp1_page.Name = "acp1_page";
            this.acp1_page.Size = new System.Drawing.Size(889, 489);
            this.acp1_page.TabIndex = 13;
            this.acp1_page.Text = "ACP1 (not connected)";
            this.acp1_page.UseVisualStyleBackColor = true;
            // 
            // acp1_tabControl
            // 
            this.acp1_tabControl.Controls.Add(this.tabPage17);
            this.acp1_tabControl.Controls.Add(this.tabPage18);
            this.acp1_tabControl.Controls.Add(this.tabPage19);
            this.acp1_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acp1_tabControl.Location = new System.Drawing.Point(0, 0);
            this.acp1_tabControl.Name = "acp1_tabControl";
            this.acp1_tabControl.SelectedIndex = 0;
            this.acp1_tabControl.Size = new System.Drawing.Size(889, 489);
            this.acp1_tabControl.TabIndex = 3;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.acp1_inputs_grid);
            this.tabPage17.Location = new System.Drawing.Point(4, 22);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(881, 463);
            this.tabPage17.TabIndex = 1;
            this.tabPage17.Text = "Inputs";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // acp1_inputs_grid
            // 
            this.acp1_inputs_grid.AllowUserToAddRows = false;
            this.acp1_inputs_grid.AllowUserToDeleteRows = false;
            this.acp1_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.acp1_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.acp1_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn63,
            this.dataGridViewTextBoxColumn64});
            this.acp1_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acp1_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.acp1_inputs_grid.Name = "acp1_inputs_grid";
            this.acp1_inputs_grid.ReadOnly = true;
            this.acp1_inputs_grid.Size = new System.Drawing.Size(875, 457);
            this.acp1_inputs_grid.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn63
            // 
            dataGridViewCellStyle102.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn63.DefaultCellStyle = dataGridViewCellStyle102;
            this.dataGridViewTextBoxColumn63.HeaderText = "Input";
            this.dataGridViewTextBoxColumn63.Name = "dataGridViewTextBoxColumn63";
            this.dataGridViewTextBoxColumn63.ReadOnly = true;
            this.dataGridViewTextBoxColumn63.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn64
            // 
            dataGridViewCellStyle103.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn64.DefaultCellStyle = dataGridViewCellStyle103;
            this.dataGridViewTextBoxColumn64.HeaderText = "State";
            this.dataGridViewTextBoxColumn64.Name = "dataGridViewTextBoxColumn64";
            this.dataGridViewTextBoxColumn64.ReadOnly = true;
            this.dataGridViewTextBoxColumn64.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.acp1_adc_grid);
            this.tabPage18.Location = new System.Drawing.Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(881, 463);
            this.tabPage18.TabIndex = 4;
            this.tabPage18.Text = "ADC";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // acp1_adc_grid
            // 
            this.acp1_adc_grid.AllowUserToAddRows = false;
            this.acp1_adc_grid.AllowUserToDeleteRows = false;
            this.acp1_adc_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.acp1_adc_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.acp1_adc_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn65,
            this.dataGridViewTextBoxColumn66});
            this.acp1_adc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acp1_adc_grid.Location = new System.Drawing.Point(3, 3);
            this.acp1_adc_grid.Name = "acp1_adc_grid";
            this.acp1_adc_grid.Size = new System.Drawing.Size(875, 457);
            this.acp1_adc_grid.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn65
            // 
            dataGridViewCellStyle104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn65.DefaultCellStyle = dataGridViewCellStyle104;
            this.dataGridViewTextBoxColumn65.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn65.Name = "dataGridViewTextBoxColumn65";
            this.dataGridViewTextBoxColumn65.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn66
            // 
            dataGridViewCellStyle105.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn66.DefaultCellStyle = dataGridViewCellStyle105;
            this.dataGridViewTextBoxColumn66.HeaderText = "Value";
            this.dataGridViewTextBoxColumn66.Name = "dataGridViewTextBoxColumn66";
            this.dataGridViewTextBoxColumn66.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.label12);
            this.tabPage19.Controls.Add(this.groupBox8);
            this.tabPage19.Controls.Add(this.acp1_outputs_grid);
            this.tabPage19.Location = new System.Drawing.Point(4, 22);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage19.Size = new System.Drawing.Size(881, 463);
            this.tabPage19.TabIndex = 2;
            this.tabPage19.Text = "Outputs";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.ForeColor = System.Drawing.Color.Crimson;
            this.label12.Location = new System.Drawing.Point(9, 432);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(327, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Check/Uncheck box to switch ON/OFF group of outputs";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBox58);
            this.groupBox8.Location = new System.Drawing.Point(6, 376);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(867, 47);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "ACP1 IO Outputs";
            // 
            // checkBox58
            // 
            this.checkBox58.AutoSize = true;
            this.checkBox58.Location = new System.Drawing.Point(6, 24);
            this.checkBox58.Name = "checkBox58";
            this.checkBox58.Size = new System.Drawing.Size(45, 17);
            this.checkBox58.TabIndex = 0;
            this.checkBox58.Text = "ALL";
            this.checkBox58.UseVisualStyleBackColor = true;
            this.checkBox58.CheckedChanged += new System.EventHandler(this.checkBox58_CheckedChanged);
            // 
            // acp1_outputs_grid
            // 
            this.acp1_outputs_grid.AllowUserToAddRows = false;
            this.acp1_outputs_grid.AllowUserToDeleteRows = false;
            this.acp1_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.acp1_outputs_grid.CausesValidation = false;
            this.acp1_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.acp1_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn67,
            this.dataGridViewCheckBoxColumn11});
            this.acp1_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.acp1_outputs_grid.Name = "acp1_outputs_grid";
            this.acp1_outputs_grid.ReadOnly = true;
            this.acp1_outputs_grid.Size = new System.Drawing.Size(870, 367);
            this.acp1_outputs_grid.TabIndex = 1;
            this.acp1_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.acp1_outputs_grid_CellContentClick);
            // 
            // dataGridViewTextBoxColumn67
            // 
            dataGridViewCellStyle106.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn67.DefaultCellStyle = dataGridViewCellStyle106;
            this.dataGridViewTextBoxColumn67.HeaderText = "Output";
            this.dataGridViewTextBoxColumn67.Name = "dataGridViewTextBoxColumn67";
            this.dataGridViewTextBoxColumn67.ReadOnly = true;
            this.dataGridViewTextBoxColumn67.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCheckBoxColumn11
            // 
            this.dataGridViewCheckBoxColumn11.HeaderText = "State";
            this.dataGridViewCheckBoxColumn11.Name = "dataGridViewCheckBoxColumn11";
            this.dataGridViewCheckBoxColumn11.ReadOnly = true;
            this.dataGridViewCheckBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // acp2_page
            // 
            this.acp2_page.Controls.Add(this.acp2_tabControl);
            this.acp2_page.Location = new System.Drawing.Point(4, 76);
            this.acp2_page.Name = "acp2_page";
            this.acp2_page.Size = new System.Drawing.Size(889, 489);
            this.acp2_page.TabIndex = 14;
            this.acp2_page.Text = "ACP2 (not connected)";
            this.acp2_page.UseVisualStyleBackColor = true;
            // 
            // acp2_tabControl
            // 
            this.acp2_tabControl.Controls.Add(this.tabPage21);
            this.acp2_tabControl.Controls.Add(this.tabPage22);
            this.acp2_tabControl.Controls.Add(this.tabPage23);
            this.acp2_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acp2_tabControl.Location = new System.Drawing.Point(0, 0);
            this.acp2_tabControl.Name = "acp2_tabControl";
            this.acp2_tabControl.SelectedIndex = 0;
            this.acp2_tabControl.Size = new System.Drawing.Size(889, 489);
            this.acp2_tabControl.TabIndex = 3;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.acp2_inputs_grid);
            this.tabPage21.Location = new System.Drawing.Point(4, 22);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage21.Size = new System.Drawing.Size(881, 463);
            this.tabPage21.TabIndex = 1;
            this.tabPage21.Text = "Inputs";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // acp2_inputs_grid
            // 
            this.acp2_inputs_grid.AllowUserToAddRows = false;
            this.acp2_inputs_grid.AllowUserToDeleteRows = false;
            this.acp2_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.acp2_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.acp2_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn70,
            this.dataGridViewTextBoxColumn71});
            this.acp2_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acp2_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.acp2_inputs_grid.Name = "acp2_inputs_grid";
            this.acp2_inputs_grid.ReadOnly = true;
            this.acp2_inputs_grid.Size = new System.Drawing.Size(875, 457);
            this.acp2_inputs_grid.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn70
            // 
            dataGridViewCellStyle107.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn70.DefaultCellStyle = dataGridViewCellStyle107;
            this.dataGridViewTextBoxColumn70.HeaderText = "Input";
            this.dataGridViewTextBoxColumn70.Name = "dataGridViewTextBoxColumn70";
            this.dataGridViewTextBoxColumn70.ReadOnly = true;
            this.dataGridViewTextBoxColumn70.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn71
            // 
            dataGridViewCellStyle108.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn71.DefaultCellStyle = dataGridViewCellStyle108;
            this.dataGridViewTextBoxColumn71.HeaderText = "State";
            this.dataGridViewTextBoxColumn71.Name = "dataGridViewTextBoxColumn71";
            this.dataGridViewTextBoxColumn71.ReadOnly = true;
            this.dataGridViewTextBoxColumn71.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.acp2_adc_grid);
            this.tabPage22.Location = new System.Drawing.Point(4, 22);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage22.Size = new System.Drawing.Size(881, 463);
            this.tabPage22.TabIndex = 4;
            this.tabPage22.Text = "ADC";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // acp2_adc_grid
            // 
            this.acp2_adc_grid.AllowUserToAddRows = false;
            this.acp2_adc_grid.AllowUserToDeleteRows = false;
            this.acp2_adc_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.acp2_adc_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.acp2_adc_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn72,
            this.dataGridViewTextBoxColumn73});
            this.acp2_adc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acp2_adc_grid.Location = new System.Drawing.Point(3, 3);
            this.acp2_adc_grid.Name = "acp2_adc_grid";
            this.acp2_adc_grid.Size = new System.Drawing.Size(875, 457);
            this.acp2_adc_grid.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn72
            // 
            dataGridViewCellStyle109.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn72.DefaultCellStyle = dataGridViewCellStyle109;
            this.dataGridViewTextBoxColumn72.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn72.Name = "dataGridViewTextBoxColumn72";
            this.dataGridViewTextBoxColumn72.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn73
            // 
            dataGridViewCellStyle110.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn73.DefaultCellStyle = dataGridViewCellStyle110;
            this.dataGridViewTextBoxColumn73.HeaderText = "Value";
            this.dataGridViewTextBoxColumn73.Name = "dataGridViewTextBoxColumn73";
            this.dataGridViewTextBoxColumn73.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.label14);
            this.tabPage23.Controls.Add(this.groupBox10);
            this.tabPage23.Controls.Add(this.acp2_outputs_grid);
            this.tabPage23.Location = new System.Drawing.Point(4, 22);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage23.Size = new System.Drawing.Size(881, 463);
            this.tabPage23.TabIndex = 2;
            this.tabPage23.Text = "Outputs";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Crimson;
            this.label14.Location = new System.Drawing.Point(9, 432);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(327, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "Check/Uncheck box to switch ON/OFF group of outputs";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBox61);
            this.groupBox10.Location = new System.Drawing.Point(6, 376);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(867, 47);
            this.groupBox10.TabIndex = 5;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ACP2 IO Outputs";
            // 
            // checkBox61
            // 
            this.checkBox61.AutoSize = true;
            this.checkBox61.Location = new System.Drawing.Point(6, 24);
            this.checkBox61.Name = "checkBox61";
            this.checkBox61.Size = new System.Drawing.Size(45, 17);
            this.checkBox61.TabIndex = 0;
            this.checkBox61.Text = "ALL";
            this.checkBox61.UseVisualStyleBackColor = true;
            this.checkBox61.CheckedChanged += new System.EventHandler(this.checkBox61_CheckedChanged);
            // 
            // acp2_outputs_grid
            // 
            this.acp2_outputs_grid.AllowUserToAddRows = false;
            this.acp2_outputs_grid.AllowUserToDeleteRows = false;
            this.acp2_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.acp2_outputs_grid.CausesValidation = false;
            this.acp2_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.acp2_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn74,
            this.dataGridViewCheckBoxColumn12});
            this.acp2_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.acp2_outputs_grid.Name = "acp2_outputs_grid";
            this.acp2_outputs_grid.ReadOnly = true;
            this.acp2_outputs_grid.Size = new System.Drawing.Size(870, 367);
            this.acp2_outputs_grid.TabIndex = 1;
            this.acp2_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.acp2_outputs_grid_CellContentClick);
            // 
            // dataGridViewTextBoxColumn74
            // 
            dataGridViewCellStyle111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn74.DefaultCellStyle = dataGridViewCellStyle111;
            this.dataGridViewTextBoxColumn74.HeaderText = "Output";
            this.dataGridViewTextBoxColumn74.Name = "dataGridViewTextBoxColumn74";
            this.dataGridViewTextBoxColumn74.ReadOnly = true;
            this.dataGridViewTextBoxColumn74.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCheckBoxColumn12
            // 
            this.dataGridViewCheckBoxColumn12.HeaderText = "State";
            this.dataGridViewCheckBoxColumn12.Name = "dataGridViewCheckBoxColumn12";
            this.dataGridViewCheckBoxColumn12.ReadOnly = true;
            this.dataGridViewCheckBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // acp3_page
            // 
            this.acp3_page.Controls.Add(this.acp3_tabControl);
            this.acp3_page.Location = new System.Drawing.Point(4, 76);
            this.acp3_page.Name = "acp3_page";
            this.acp3_page.Size = new System.Drawing.Size(889, 489);
            this.acp3_page.TabIndex = 15;
            this.acp3_page.Text = "ACP3 (not connected)";
            this.acp3_page.UseVisualStyleBackColor = true;
            // 
            // acp3_tabControl
            // 
            this.acp3_tabControl.Controls.Add(this.tabPage25);
            this.acp3_tabControl.Controls.Add(this.tabPage26);
            this.acp3_tabControl.Controls.Add(this.tabPage27);
            this.acp3_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acp3_tabControl.Location = new System.Drawing.Point(0, 0);
            this.acp3_tabControl.Name = "acp3_tabControl";
            this.acp3_tabControl.SelectedIndex = 0;
            this.acp3_tabControl.Size = new System.Drawing.Size(889, 489);
            this.acp3_tabControl.TabIndex = 3;
            // 
            // tabPage25
            // 
            this.tabPage25.Controls.Add(this.acp3_inputs_grid);
            this.tabPage25.Location = new System.Drawing.Point(4, 22);
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage25.Size = new System.Drawing.Size(881, 463);
            this.tabPage25.TabIndex = 1;
            this.tabPage25.Text = "Inputs";
            this.tabPage25.UseVisualStyleBackColor = true;
            // 
            // acp3_inputs_grid
            // 
            this.acp3_inputs_grid.AllowUserToAddRows = false;
            this.acp3_inputs_grid.AllowUserToDeleteRows = false;
            this.acp3_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.acp3_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.acp3_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn77,
            this.dataGridViewTextBoxColumn78});
            this.acp3_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acp3_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.acp3_inputs_grid.Name = "acp3_inputs_grid";
            this.acp3_inputs_grid.ReadOnly = true;
            this.acp3_inputs_grid.Size = new System.Drawing.Size(875, 457);
            this.acp3_inputs_grid.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn77
            // 
            dataGridViewCellStyle112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn77.DefaultCellStyle = dataGridViewCellStyle112;
            this.dataGridViewTextBoxColumn77.HeaderText = "Input";
            this.dataGridViewTextBoxColumn77.Name = "dataGridViewTextBoxColumn77";
            this.dataGridViewTextBoxColumn77.ReadOnly = true;
            this.dataGridViewTextBoxColumn77.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn78
            // 
            dataGridViewCellStyle113.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn78.DefaultCellStyle = dataGridViewCellStyle113;
            this.dataGridViewTextBoxColumn78.HeaderText = "State";
            this.dataGridViewTextBoxColumn78.Name = "dataGridViewTextBoxColumn78";
            this.dataGridViewTextBoxColumn78.ReadOnly = true;
            this.dataGridViewTextBoxColumn78.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage26
            // 
            this.tabPage26.Controls.Add(this.acp3_adc_grid);
            this.tabPage26.Location = new System.Drawing.Point(4, 22);
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage26.Size = new System.Drawing.Size(881, 463);
            this.tabPage26.TabIndex = 4;
            this.tabPage26.Text = "ADC";
            this.tabPage26.UseVisualStyleBackColor = true;
            // 
            // acp3_adc_grid
            // 
            this.acp3_adc_grid.AllowUserToAddRows = false;
            this.acp3_adc_grid.AllowUserToDeleteRows = false;
            this.acp3_adc_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.acp3_adc_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.acp3_adc_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn79,
            this.dataGridViewTextBoxColumn80});
            this.acp3_adc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acp3_adc_grid.Location = new System.Drawing.Point(3, 3);
            this.acp3_adc_grid.Name = "acp3_adc_grid";
            this.acp3_adc_grid.Size = new System.Drawing.Size(875, 457);
            this.acp3_adc_grid.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn79
            // 
            dataGridViewCellStyle114.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn79.DefaultCellStyle = dataGridViewCellStyle114;
            this.dataGridViewTextBoxColumn79.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn79.Name = "dataGridViewTextBoxColumn79";
            this.dataGridViewTextBoxColumn79.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn80
            // 
            dataGridViewCellStyle115.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn80.DefaultCellStyle = dataGridViewCellStyle115;
            this.dataGridViewTextBoxColumn80.HeaderText = "Value";
            this.dataGridViewTextBoxColumn80.Name = "dataGridViewTextBoxColumn80";
            this.dataGridViewTextBoxColumn80.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage27
            // 
            this.tabPage27.Controls.Add(this.label16);
            this.tabPage27.Controls.Add(this.groupBox12);
            this.tabPage27.Controls.Add(this.acp3_outputs_grid);
            this.tabPage27.Location = new System.Drawing.Point(4, 22);
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage27.Size = new System.Drawing.Size(881, 463);
            this.tabPage27.TabIndex = 2;
            this.tabPage27.Text = "Outputs";
            this.tabPage27.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
        }
    }
}
