using System;

namespace SeldaVia.UI
{
    partial class TestingDialog
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn9.HeaderText = "Display";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewTextBoxColumn10.HeaderText = "Text";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.mip_page.Controls.Add(this.tabControl23);
            this.mip_page.Location = new System.Drawing.Point(4, 76);
            this.mip_page.Name = "mip_page";
            this.mip_page.Padding = new System.Windows.Forms.Padding(3);
            this.mip_page.Size = new System.Drawing.Size(889, 489);
            this.mip_page.TabIndex = 7;
            this.mip_page.Text = "MIP (not connected)";
            this.mip_page.UseVisualStyleBackColor = true;

            this.tabControl23.Controls.Add(this.tabMIP_Inputs);
            this.tabControl23.Controls.Add(this.tabMIP_adc);
            this.tabControl23.Controls.Add(this.tabMIP_outputs);
            this.tabControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl23.Location = new System.Drawing.Point(3, 3);
            this.tabControl23.Name = "tabControl23";
            this.tabControl23.SelectedIndex = 0;
            this.tabControl23.Size = new System.Drawing.Size(883, 483);
            this.tabControl23.TabIndex = 2;

            this.tabMIP_Inputs.Controls.Add(this.mip_inputs_grid);
            this.tabMIP_Inputs.Location = new System.Drawing.Point(4, 22);
            this.tabMIP_Inputs.Name = "tabMIP_Inputs";
            this.tabMIP_Inputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabMIP_Inputs.Size = new System.Drawing.Size(875, 457);
            this.tabMIP_Inputs.TabIndex = 1;
            this.tabMIP_Inputs.Text = "Inputs";
            this.tabMIP_Inputs.UseVisualStyleBackColor = true;

            this.mip_inputs_grid.AllowUserToAddRows = false;
            this.mip_inputs_grid.AllowUserToDeleteRows = false;
            this.mip_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mip_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mip_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38});
            this.mip_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mip_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.mip_inputs_grid.Name = "mip_inputs_grid";
            this.mip_inputs_grid.ReadOnly = true;
            this.mip_inputs_grid.Size = new System.Drawing.Size(869, 451);
            this.mip_inputs_grid.TabIndex = 0;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn37.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridViewTextBoxColumn37.HeaderText = "Input";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn38.DefaultCellStyle = dataGridViewCellStyle38;
            this.dataGridViewTextBoxColumn38.HeaderText = "State";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            this.dataGridViewTextBoxColumn38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.tabMIP_adc.Controls.Add(this.mip_adc_grid);
            this.tabMIP_adc.Location = new System.Drawing.Point(4, 22);
            this.tabMIP_adc.Name = "tabMIP_adc";
            this.tabMIP_adc.Padding = new System.Windows.Forms.Padding(3);
            this.tabMIP_adc.Size = new System.Drawing.Size(875, 457);
            this.tabMIP_adc.TabIndex = 4;
            this.tabMIP_adc.Text = "ADC";
            this.tabMIP_adc.UseVisualStyleBackColor = true;

            this.mip_adc_grid.AllowUserToAddRows = false;
            this.mip_adc_grid.AllowUserToDeleteRows = false;
            this.mip_adc_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mip_adc_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mip_adc_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40});
            this.mip_adc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mip_adc_grid.Location = new System.Drawing.Point(3, 3);
            this.mip_adc_grid.Name = "mip_adc_grid";
            this.mip_adc_grid.Size = new System.Drawing.Size(869, 451);
            this.mip_adc_grid.TabIndex = 4;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn39.DefaultCellStyle = dataGridViewCellStyle39;
            this.dataGridViewTextBoxColumn39.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn40.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridViewTextBoxColumn40.HeaderText = "Value";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.tabMIP_outputs.Controls.Add(this.label7);
            this.tabMIP_outputs.Controls.Add(this.groupBox1);
            this.tabMIP_outputs.Controls.Add(this.mip_outputs_grid);
            this.tabMIP_outputs.Location = new System.Drawing.Point(4, 22);
            this.tabMIP_outputs.Name = "tabMIP_outputs";
            this.tabMIP_outputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabMIP_outputs.Size = new System.Drawing.Size(875, 457);
            this.tabMIP_outputs.TabIndex = 2;
            this.tabMIP_outputs.Text = "Outputs";
            this.tabMIP_outputs.UseVisualStyleBackColor = true;

            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Crimson;
            this.label7.Location = new System.Drawing.Point(9, 432);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(327, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Check/Uncheck box to switch ON/OFF group of outputs";

            this.groupBox1.Controls.Add(this.checkBox36);
            this.groupBox1.Controls.Add(this.checkBox52);
            this.groupBox1.Controls.Add(this.checkBox53);
            this.groupBox1.Controls.Add(this.checkBox54);
            this.groupBox1.Location = new System.Drawing.Point(6, 339);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(416, 90);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "MIP IO Outputs";

            this.checkBox36.AutoSize = true;
            this.checkBox36.Location = new System.Drawing.Point(274, 19);
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.Size = new System.Drawing.Size(45, 17);
            this.checkBox36.TabIndex = 8;
            this.checkBox36.Text = "ALL";
            this.checkBox36.UseVisualStyleBackColor = true;
            this.checkBox36.CheckedChanged += new System.EventHandler(this.checkBox36_CheckedChanged);

            this.checkBox52.AutoSize = true;
            this.checkBox52.Location = new System.Drawing.Point(6, 65);
            this.checkBox52.Name = "checkBox52";
            this.checkBox52.Size = new System.Drawing.Size(106, 17);
            this.checkBox52.TabIndex = 2;
            this.checkBox52.Text = "Group 3 (32 - 47)";
            this.checkBox52.UseVisualStyleBackColor = true;
            this.checkBox52.CheckedChanged += new System.EventHandler(this.checkBox52_CheckedChanged);

            this.checkBox53.AutoSize = true;
            this.checkBox53.Location = new System.Drawing.Point(6, 42);
            this.checkBox53.Name = "checkBox53";
            this.checkBox53.Size = new System.Drawing.Size(106, 17);
            this.checkBox53.TabIndex = 1;
            this.checkBox53.Text = "Group 2 (16 - 31)";
            this.checkBox53.UseVisualStyleBackColor = true;
            this.checkBox53.CheckedChanged += new System.EventHandler(this.checkBox53_CheckedChanged);

            this.checkBox54.AutoSize = true;
            this.checkBox54.Location = new System.Drawing.Point(6, 19);
            this.checkBox54.Name = "checkBox54";
            this.checkBox54.Size = new System.Drawing.Size(100, 17);
            this.checkBox54.TabIndex = 0;
            this.checkBox54.Text = "Group 1 (0 - 15)";
            this.checkBox54.UseVisualStyleBackColor = true;
            this.checkBox54.CheckedChanged += new System.EventHandler(this.checkBox54_CheckedChanged);

            this.mip_outputs_grid.AllowUserToAddRows = false;
            this.mip_outputs_grid.AllowUserToDeleteRows = false;
            this.mip_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mip_outputs_grid.CausesValidation = false;
            this.mip_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mip_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewCheckBoxColumn7});
            this.mip_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.mip_outputs_grid.Name = "mip_outputs_grid";
            this.mip_outputs_grid.ReadOnly = true;
            this.mip_outputs_grid.Size = new System.Drawing.Size(869, 330);
            this.mip_outputs_grid.TabIndex = 1;
            this.mip_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mip_outputs_grid_CellContentClick);

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn41.DefaultCellStyle = dataGridViewCellStyle41;
            this.dataGridViewTextBoxColumn41.HeaderText = "Output";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            this.dataGridViewTextBoxColumn41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewCheckBoxColumn7.HeaderText = "State";
            this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
            this.dataGridViewCheckBoxColumn7.ReadOnly = true;
            this.dataGridViewCheckBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;

            this.glare_page.Controls.Add(this.tabControl4);
            this.glare_page.Location = new System.Drawing.Point(4, 76);
            this.glare_page.Name = "glare_page";
            this.glare_page.Padding = new System.Windows.Forms.Padding(3);
            this.glare_page.Size = new System.Drawing.Size(889, 489);
            this.glare_page.TabIndex = 1;
            this.glare_page.Text = "A320 Glare (not connected)";
            this.glare_page.UseVisualStyleBackColor = true;

            this.tabControl4.Controls.Add(this.tabGLARE_inputs);
            this.tabControl4.Controls.Add(this.tabGLARE_adc);
            this.tabControl4.Controls.Add(this.tabGLARE_outputs);
            this.tabControl4.Controls.Add(this.tabGLARE_displays);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(3, 3);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(883, 483);
            this.tabControl4.TabIndex = 1;

            this.tabGLARE_inputs.Controls.Add(this.glare_inputs_grid);
            this.tabGLARE_inputs.Location = new System.Drawing.Point(4, 22);
            this.tabGLARE_inputs.Name = "tabGLARE_inputs";
            this.tabGLARE_inputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabGLARE_inputs.Size = new System.Drawing.Size(875, 457);
            this.tabGLARE_inputs.TabIndex = 1;
            this.tabGLARE_inputs.Text = "Inputs";
            this.tabGLARE_inputs.UseVisualStyleBackColor = true;

            this.glare_inputs_grid.AllowUserToAddRows = false;
            this.glare_inputs_grid.AllowUserToDeleteRows = false;
            this.glare_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.glare_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.glare_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.glare_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glare_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.glare_inputs_grid.Name = "glare_inputs_grid";
            this.glare_inputs_grid.ReadOnly = true;
            this.glare_inputs_grid.Size = new System.Drawing.Size(869, 451);
            this.glare_inputs_grid.TabIndex = 0;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn4.HeaderText = "Input";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn5.HeaderText = "State";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.tabGLARE_adc.Controls.Add(this.glare_adc_grid);
            this.tabGLARE_adc.Location = new System.Drawing.Point(4, 22);
            this.tabGLARE_adc.Name = "tabGLARE_adc";
            this.tabGLARE_adc.Padding = new System.Windows.Forms.Padding(3);
            this.tabGLARE_adc.Size = new System.Drawing.Size(875, 457);
            this.tabGLARE_adc.TabIndex = 4;
            this.tabGLARE_adc.Text = "ADC";
            this.tabGLARE_adc.UseVisualStyleBackColor = true;

            this.glare_adc_grid.AllowUserToAddRows = false;
            this.glare_adc_grid.AllowUserToDeleteRows = false;
            this.glare_adc_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.glare_adc_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.glare_adc_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36});
            this.glare_adc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glare_adc_grid.Location = new System.Drawing.Point(3, 3);
            this.glare_adc_grid.Name = "glare_adc_grid";
            this.glare_adc_grid.Size = new System.Drawing.Size(869, 451);
            this.glare_adc_grid.TabIndex = 4;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn35.DefaultCellStyle = dataGridViewCellStyle35;
            this.dataGridViewTextBoxColumn35.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn36.DefaultCellStyle = dataGridViewCellStyle36;
            this.dataGridViewTextBoxColumn36.HeaderText = "Value";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.tabGLARE_outputs.Controls.Add(this.label5);
            this.tabGLARE_outputs.Controls.Add(this.GLARE_outputs_group);
            this.tabGLARE_outputs.Controls.Add(this.glare_outputs_grid);
            this.tabGLARE_outputs.Location = new System.Drawing.Point(4, 22);
            this.tabGLARE_outputs.Name = "tabGLARE_outputs";
            this.tabGLARE_outputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabGLARE_outputs.Size = new System.Drawing.Size(875, 457);
            this.tabGLARE_outputs.TabIndex = 2;
            this.tabGLARE_outputs.Text = "Outputs";
            this.tabGLARE_outputs.UseVisualStyleBackColor = true;

            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Crimson;
            this.label5.Location = new System.Drawing.Point(9, 432);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(327, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Check/Uncheck box to switch ON/OFF group of outputs";

            this.GLARE_outputs_group.Controls.Add(this.checkBox35);
            this.GLARE_outputs_group.Controls.Add(this.checkBox38);
            this.GLARE_outputs_group.Controls.Add(this.checkBox39);
            this.GLARE_outputs_group.Controls.Add(this.checkBox40);
            this.GLARE_outputs_group.Controls.Add(this.checkBox41);
            this.GLARE_outputs_group.Controls.Add(this.checkBox42);
            this.GLARE_outputs_group.Controls.Add(this.checkBox43);
            this.GLARE_outputs_group.Location = new System.Drawing.Point(6, 339);
            this.GLARE_outputs_group.Name = "GLARE_outputs_group";
            this.GLARE_outputs_group.Size = new System.Drawing.Size(416, 90);
            this.GLARE_outputs_group.TabIndex = 5;
            this.GLARE_outputs_group.TabStop = false;
            this.GLARE_outputs_group.Text = "Glare IO Outputs";

            this.checkBox35.AutoSize = true;
            this.checkBox35.Location = new System.Drawing.Point(274, 19);
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.Size = new System.Drawing.Size(45, 17);
            this.checkBox35.TabIndex = 8;
            this.checkBox35.Text = "ALL";
            this.checkBox35.UseVisualStyleBackColor = true;
            this.checkBox35.CheckedChanged += new System.EventHandler(this.checkBox35_CheckedChanged);

            this.checkBox38.AutoSize = true;
            this.checkBox38.Location = new System.Drawing.Point(138, 65);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Size = new System.Drawing.Size(106, 17);
            this.checkBox38.TabIndex = 5;
            this.checkBox38.Text = "Group 6 (80 - 95)";
            this.checkBox38.UseVisualStyleBackColor = true;
            this.checkBox38.CheckedChanged += new System.EventHandler(this.checkBox38_CheckedChanged);

            this.checkBox39.AutoSize = true;
            this.checkBox39.Location = new System.Drawing.Point(138, 42);
            this.checkBox39.Name = "checkBox39";
            this.checkBox39.Size = new System.Drawing.Size(106, 17);
            this.checkBox39.TabIndex = 4;
            this.checkBox39.Text = "Group 5 (64 - 79)";
            this.checkBox39.UseVisualStyleBackColor = true;
            this.checkBox39.CheckedChanged += new System.EventHandler(this.checkBox39_CheckedChanged);

            this.checkBox40.AutoSize = true;
            this.checkBox40.Location = new System.Drawing.Point(138, 19);
            this.checkBox40.Name = "checkBox40";
            this.checkBox40.Size = new System.Drawing.Size(106, 17);
            this.checkBox40.TabIndex = 3;
            this.checkBox40.Text = "Group 4 (48 - 63)";
            this.checkBox40.UseVisualStyleBackColor = true;
            this.checkBox40.CheckedChanged += new System.EventHandler(this.checkBox40_CheckedChanged);

            this.checkBox41.AutoSize = true;
            this.checkBox41.Location = new System.Drawing.Point(6, 65);
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Size = new System.Drawing.Size(106, 17);
            this.checkBox41.TabIndex = 2;
            this.checkBox41.Text = "Group 3 (32 - 47)";
            this.checkBox41.UseVisualStyleBackColor = true;
            this.checkBox41.CheckedChanged += new System.EventHandler(this.checkBox41_CheckedChanged);

            this.checkBox42.AutoSize = true;
            this.checkBox42.Location = new System.Drawing.Point(6, 42);
            this.checkBox42.Name = "checkBox42";
            this.checkBox42.Size = new System.Drawing.Size(106, 17);
            this.checkBox42.TabIndex = 1;
            this.checkBox42.Text = "Group 2 (16 - 31)";
            this.checkBox42.UseVisualStyleBackColor = true;
            this.checkBox42.CheckedChanged += new System.EventHandler(this.checkBox42_CheckedChanged);

            this.checkBox43.AutoSize = true;
            this.checkBox43.Location = new System.Drawing.Point(6, 19);
            this.checkBox43.Name = "checkBox43";
            this.checkBox43.Size = new System.Drawing.Size(100, 17);
            this.checkBox43.TabIndex = 0;
            this.checkBox43.Text = "Group 1 (0 - 15)";
            this.checkBox43.UseVisualStyleBackColor = true;
            this.checkBox43.CheckedChanged += new System.EventHandler(this.checkBox43_CheckedChanged);

            this.glare_outputs_grid.AllowUserToAddRows = false;
            this.glare_outputs_grid.AllowUserToDeleteRows = false;
            this.glare_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.glare_outputs_grid.CausesValidation = false;
            this.glare_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.glare_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewCheckBoxColumn2});
            this.glare_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.glare_outputs_grid.Name = "glare_outputs_grid";
            this.glare_outputs_grid.ReadOnly = true;
            this.glare_outputs_grid.Size = new System.Drawing.Size(870, 330);
            this.glare_outputs_grid.TabIndex = 1;
            this.glare_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.glare_outputs_grid_CellContentClick);

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn6.HeaderText = "Output";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewCheckBoxColumn2.HeaderText = "State";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;

            this.tabGLARE_displays.Controls.Add(this.GLARE_displays_group);
            this.tabGLARE_displays.Controls.Add(this.glare_displays_grid);
            this.tabGLARE_displays.Location = new System.Drawing.Point(4, 22);
            this.tabGLARE_displays.Name = "tabGLARE_displays";
            this.tabGLARE_displays.Padding = new System.Windows.Forms.Padding(3);
            this.tabGLARE_displays.Size = new System.Drawing.Size(875, 457);
            this.tabGLARE_displays.TabIndex = 3;
            this.tabGLARE_displays.Text = "Displays";
            this.tabGLARE_displays.UseVisualStyleBackColor = true;

            this.GLARE_displays_group.Controls.Add(this.checkBox37);
            this.GLARE_displays_group.Controls.Add(this.checkBox44);
            this.GLARE_displays_group.Controls.Add(this.checkBox45);
            this.GLARE_displays_group.Controls.Add(this.checkBox46);
            this.GLARE_displays_group.Controls.Add(this.checkBox47);
            this.GLARE_displays_group.Controls.Add(this.checkBox48);
            this.GLARE_displays_group.Location = new System.Drawing.Point(6, 339);
            this.GLARE_displays_group.Name = "GLARE_displays_group";
            this.GLARE_displays_group.Size = new System.Drawing.Size(863, 90);
            this.GLARE_displays_group.TabIndex = 6;
            this.GLARE_displays_group.TabStop = false;
            this.GLARE_displays_group.Text = "Glare IO Displays";

            this.checkBox37.AutoSize = true;
            this.checkBox37.Location = new System.Drawing.Point(336, 65);
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.Size = new System.Drawing.Size(106, 17);
            this.checkBox37.TabIndex = 5;
            this.checkBox37.Text = "Group 6 (80 - 95)";
            this.checkBox37.UseVisualStyleBackColor = true;

            this.checkBox44.AutoSize = true;
            this.checkBox44.Location = new System.Drawing.Point(336, 42);
            this.checkBox44.Name = "checkBox44";
            this.checkBox44.Size = new System.Drawing.Size(106, 17);
            this.checkBox44.TabIndex = 4;
            this.checkBox44.Text = "Group 5 (64 - 79)";
            this.checkBox44.UseVisualStyleBackColor = true;

            this.checkBox45.AutoSize = true;
            this.checkBox45.Location = new System.Drawing.Point(336, 19);
            this.checkBox45.Name = "checkBox45";
            this.checkBox45.Size = new System.Drawing.Size(106, 17);
            this.checkBox45.TabIndex = 3;
            this.checkBox45.Text = "Group 4 (48 - 63)";
            this.checkBox45.UseVisualStyleBackColor = true;

            this.checkBox46.AutoSize = true;
            this.checkBox46.Location = new System.Drawing.Point(6, 65);
            this.checkBox46.Name = "checkBox46";
            this.checkBox46.Size = new System.Drawing.Size(106, 17);
            this.checkBox46.TabIndex = 2;
            this.checkBox46.Text = "Group 3 (32 - 47)";
            this.checkBox46.UseVisualStyleBackColor = true;

            this.checkBox47.AutoSize = true;
            this.checkBox47.Location = new System.Drawing.Point(6, 42);
            this.checkBox47.Name = "checkBox47";
            this.checkBox47.Size = new System.Drawing.Size(106, 17);
            this.checkBox47.TabIndex = 1;
            this.checkBox47.Text = "Group 2 (16 - 31)";
            this.checkBox47.UseVisualStyleBackColor = true;

            this.checkBox48.AutoSize = true;
            this.checkBox48.Location = new System.Drawing.Point(6, 19);
            this.checkBox48.Name = "checkBox48";
            this.checkBox48.Size = new System.Drawing.Size(83, 17);
            this.checkBox48.TabIndex = 0;
            this.checkBox48.Text = "Test All \"8.\"";
            this.checkBox48.UseVisualStyleBackColor = true;
            this.checkBox48.CheckedChanged += new System.EventHandler(this.checkBox48_CheckedChanged);

            this.glare_displays_grid.AllowUserToAddRows = false;
            this.glare_displays_grid.AllowUserToDeleteRows = false;
            this.glare_displays_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.glare_displays_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.glare_displays_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.glare_displays_grid.Location = new System.Drawing.Point(3, 3);
            this.glare_displays_grid.Name = "glare_displays_grid";
            this.glare_displays_grid.Size = new System.Drawing.Size(870, 330);
            this.glare_displays_grid.TabIndex = 1;
            this.glare_displays_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.glare_displays_grid_CellValueChanged);

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn7.HeaderText = "Display";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewTextBoxColumn8.HeaderText = "Text";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.glare_page);
            this.tabControl1.Controls.Add(this.mip_page);
            this.tabControl1.Controls.Add(this.pedestal_page);
            this.tabControl1.Controls.Add(this.overhead_page);
            this.tabControl1.Controls.Add(this.lowerped_page);
            this.tabControl1.Controls.Add(this.mcdu1_page);
            this.tabControl1.Controls.Add(this.mcdu2_page);
            this.tabControl1.Controls.Add(this.md80mcp_page);
            this.tabControl1.Controls.Add(this.tq_page);
            this.tabControl1.Controls.Add(this.atc_page);
            this.tabControl1.Controls.Add(this.ecam_page);
            this.tabControl1.Controls.Add(this.rmp1_page);
            this.tabControl1.Controls.Add(this.rmp2_page);
            this.tabControl1.Controls.Add(this.rmp3_page);
            this.tabControl1.Controls.Add(this.acp1_page);
            this.tabControl1.Controls.Add(this.acp2_page);
            this.tabControl1.Controls.Add(this.acp3_page);
            this.tabControl1.Controls.Add(this.refuel_page);
            this.tabControl1.Controls.Add(this.clock_page);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(897, 569);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControl1.TabIndex = 0;

            this.lowerped_page.Controls.Add(this.lowerped_tabControl);
            this.lowerped_page.Location = new System.Drawing.Point(4, 76);
            this.lowerped_page.Name = "lowerped_page";
            this.lowerped_page.Size = new System.Drawing.Size(889, 489);
            this.lowerped_page.TabIndex = 16;
            this.lowerped_page.Text = "LOWER PEDESTAL (not connected)";
            this.lowerped_page.UseVisualStyleBackColor = true;

            this.lowerped_tabControl.Controls.Add(this.tabPage33);
            this.lowerped_tabControl.Controls.Add(this.tabPage34);
            this.lowerped_tabControl.Controls.Add(this.tabPage35);
            this.lowerped_tabControl.Controls.Add(this.tabPage36);
            this.lowerped_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lowerped_tabControl.Location = new System.Drawing.Point(0, 0);
            this.lowerped_tabControl.Name = "lowerped_tabControl";
            this.lowerped_tabControl.SelectedIndex = 0;
            this.lowerped_tabControl.Size = new System.Drawing.Size(889, 489);
            this.lowerped_tabControl.TabIndex = 3;

            this.tabPage33.Controls.Add(this.lowerped_inputs_grid);
            this.tabPage33.Location = new System.Drawing.Point(4, 22);
            this.tabPage33.Name = "tabPage33";
            this.tabPage33.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage33.Size = new System.Drawing.Size(881, 463);
            this.tabPage33.TabIndex = 1;
            this.tabPage33.Text = "Inputs";
            this.tabPage33.UseVisualStyleBackColor = true;

            this.lowerped_inputs_grid.AllowUserToAddRows = false;
            this.lowerped_inputs_grid.AllowUserToDeleteRows = false;
            this.lowerped_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lowerped_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lowerped_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn91,
            this.dataGridViewTextBoxColumn92});
            this.lowerped_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lowerped_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.lowerped_inputs_grid.Name = "lowerped_inputs_grid";
            this.lowerped_inputs_grid.ReadOnly = true;
            this.lowerped_inputs_grid.Size = new System.Drawing.Size(875, 457);
            this.lowerped_inputs_grid.TabIndex = 0;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle91.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn91.DefaultCellStyle = dataGridViewCellStyle91;
            this.dataGridViewTextBoxColumn91.HeaderText = "Input";
            this.dataGridViewTextBoxColumn91.Name = "dataGridViewTextBoxColumn91";
            this.dataGridViewTextBoxColumn91.ReadOnly = true;
            this.dataGridViewTextBoxColumn91.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle92.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn92.DefaultCellStyle = dataGridViewCellStyle92;
            this.dataGridViewTextBoxColumn92.HeaderText = "State";
            this.dataGridViewTextBoxColumn92.Name = "dataGridViewTextBoxColumn92";
            this.dataGridViewTextBoxColumn92.ReadOnly = true;
            this.dataGridViewTextBoxColumn92.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.tabPage34.Controls.Add(this.lowerped_adc_grid);
            this.tabPage34.Location = new System.Drawing.Point(4, 22);
            this.tabPage34.Name = "tabPage34";
            this.tabPage34.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage34.Size = new System.Drawing.Size(881, 463);
            this.tabPage34.TabIndex = 4;
            this.tabPage34.Text = "ADC";
            this.tabPage34.UseVisualStyleBackColor = true;

            this.lowerped_adc_grid.AllowUserToAddRows = false;
            this.lowerped_adc_grid.AllowUserToDeleteRows = false;
            this.lowerped_adc_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lowerped_adc_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lowerped_adc_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn93,
            this.dataGridViewTextBoxColumn94});
            this.lowerped_adc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lowerped_adc_grid.Location = new System.Drawing.Point(3, 3);
            this.lowerped_adc_grid.Name = "lowerped_adc_grid";
            this.lowerped_adc_grid.Size = new System.Drawing.Size(875, 457);
            this.lowerped_adc_grid.TabIndex = 4;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle93.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn93.DefaultCellStyle = dataGridViewCellStyle93;
            this.dataGridViewTextBoxColumn93.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn93.Name = "dataGridViewTextBoxColumn93";
            this.dataGridViewTextBoxColumn93.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle94.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn94.DefaultCellStyle = dataGridViewCellStyle94;
            this.dataGridViewTextBoxColumn94.HeaderText = "Value";
            this.dataGridViewTextBoxColumn94.Name = "dataGridViewTextBoxColumn94";
            this.dataGridViewTextBoxColumn94.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.tabPage35.Controls.Add(this.label20);
            this.tabPage35.Controls.Add(this.groupBox16);
            this.tabPage35.Controls.Add(this.lowerped_outputs_grid);
            this.tabPage35.Location = new System.Drawing.Point(4, 22);
            this.tabPage35.Name = "tabPage35";
            this.tabPage35.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage35.Size = new System.Drawing.Size(881, 463);
            this.tabPage35.TabIndex = 2;
            this.tabPage35.Text = "Outputs";
            this.tabPage35.UseVisualStyleBackColor = true;

            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.ForeColor = System.Drawing.Color.Crimson;
            this.label20.Location = new System.Drawing.Point(9, 432);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(327, 13);
            this.label20.TabIndex = 7;
            this.label20.Text = "Check/Uncheck box to switch ON/OFF group of outputs";

            this.groupBox16.Controls.Add(this.checkBox68);
            this.groupBox16.Location = new System.Drawing.Point(6, 376);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(867, 47);
            this.groupBox16.TabIndex = 5;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Lower Pedestal IO Outputs";

            this.checkBox68.AutoSize = true;
            this.checkBox68.Location = new System.Drawing.Point(6, 24);
            this.checkBox68.Name = "checkBox68";
            this.checkBox68.Size = new System.Drawing.Size(45, 17);
            this.checkBox68.TabIndex = 0;
            this.checkBox68.Text = "ALL";
            this.checkBox68.UseVisualStyleBackColor = true;
            this.checkBox68.CheckedChanged += new System.EventHandler(this.checkBox68_CheckedChanged);

            this.lowerped_outputs_grid.AllowUserToAddRows = false;
            this.lowerped_outputs_grid.AllowUserToDeleteRows = false;
            this.lowerped_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lowerped_outputs_grid.CausesValidation = false;
            this.lowerped_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lowerped_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn95,
            this.dataGridViewCheckBoxColumn15});
            this.lowerped_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.lowerped_outputs_grid.Name = "lowerped_outputs_grid";
            this.lowerped_outputs_grid.ReadOnly = true;
            this.lowerped_outputs_grid.Size = new System.Drawing.Size(876, 367);
            this.lowerped_outputs_grid.TabIndex = 1;
            this.lowerped_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lowerped_outputs_grid_CellContentClick);

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle95.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn95.DefaultCellStyle = dataGridViewCellStyle95;
            this.dataGridViewTextBoxColumn95.HeaderText = "Output";
            this.dataGridViewTextBoxColumn95.Name = "dataGridViewTextBoxColumn95";
            this.dataGridViewTextBoxColumn95.ReadOnly = true;
            this.dataGridViewTextBoxColumn95.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewCheckBoxColumn15.HeaderText = "State";
            this.dataGridViewCheckBoxColumn15.Name = "dataGridViewCheckBoxColumn15";
            this.dataGridViewCheckBoxColumn15.ReadOnly = true;
            this.dataGridViewCheckBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;

            this.tabPage36.Controls.Add(this.label21);
            this.tabPage36.Controls.Add(this.groupBox17);
            this.tabPage36.Controls.Add(this.lowerped_displays_grid);
            this.tabPage36.Location = new System.Drawing.Point(4, 22);
            this.tabPage36.Name = "tabPage36";
            this.tabPage36.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage36.Size = new System.Drawing.Size(881, 463);
            this.tabPage36.TabIndex = 3;
            this.tabPage36.Text = "Displays";
            this.tabPage36.UseVisualStyleBackColor = true;

            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.ForeColor = System.Drawing.Color.Crimson;
            this.label21.Location = new System.Drawing.Point(9, 432);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(330, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "Check/Uncheck box to switch ON/OFF group of displays";

            this.groupBox17.Controls.Add(this.checkBox69);
            this.groupBox17.Location = new System.Drawing.Point(6, 376);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(863, 47);
            this.groupBox17.TabIndex = 6;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Lower Pedestal IO Displays";

            this.checkBox69.AutoSize = true;
            this.checkBox69.Location = new System.Drawing.Point(6, 24);
            this.checkBox69.Name = "checkBox69";
            this.checkBox69.Size = new System.Drawing.Size(83, 17);
            this.checkBox69.TabIndex = 0;
            this.checkBox69.Text = "Test All \"8.\"";
            this.checkBox69.UseVisualStyleBackColor = true;
            this.checkBox69.CheckedChanged += new System.EventHandler(this.checkBox69_CheckedChanged);

            this.lowerped_displays_grid.AllowUserToAddRows = false;
            this.lowerped_displays_grid.AllowUserToDeleteRows = false;
            this.lowerped_displays_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lowerped_displays_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lowerped_displays_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn96,
            this.dataGridViewTextBoxColumn97});
            this.lowerped_displays_grid.Location = new System.Drawing.Point(3, 3);
            this.lowerped_displays_grid.Name = "lowerped_displays_grid";
            this.lowerped_displays_grid.Size = new System.Drawing.Size(870, 367);
            this.lowerped_displays_grid.TabIndex = 1;
            this.lowerped_displays_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.lowerped_displays_grid_CellValueChanged);

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle96.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn96.DefaultCellStyle = dataGridViewCellStyle96;
            this.dataGridViewTextBoxColumn96.HeaderText = "Display";
            this.dataGridViewTextBoxColumn96.Name = "dataGridViewTextBoxColumn96";
            this.dataGridViewTextBoxColumn96.ReadOnly = true;
            this.dataGridViewTextBoxColumn96.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewTextBoxColumn97.HeaderText = "Text";
            this.dataGridViewTextBoxColumn97.Name = "dataGridViewTextBoxColumn97";
            this.dataGridViewTextBoxColumn97.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.atc_page.Controls.Add(this.atc_tabControl);
            this.atc_page.Location = new System.Drawing.Point(4, 76);
            this.atc_page.Name = "atc_page";
            this.atc_page.Size = new System.Drawing.Size(889, 489);
            this.atc_page.TabIndex = 11;
            this.atc_page.Text = "ATC (not connected)";
            this.atc_page.UseVisualStyleBackColor = true;

            this.atc_tabControl.Controls.Add(this.tabPage29);
            this.atc_tabControl.Controls.Add(this.tabPage31);
            this.atc_tabControl.Controls.Add(this.tabPage32);
            this.atc_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.atc_tabControl.Location = new System.Drawing.Point(0, 0);
            this.atc_tabControl.Name = "atc_tabControl";
            this.atc_tabControl.SelectedIndex = 0;
            this.atc_tabControl.Size = new System.Drawing.Size(889, 489);
            this.atc_tabControl.TabIndex = 3;

            this.tabPage29.Controls.Add(this.atc_inputs_grid);
            this.tabPage29.Location = new System.Drawing.Point(4, 22);
            this.tabPage29.Name = "tabPage29";
            this.tabPage29.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage29.Size = new System.Drawing.Size(881, 463);
            this.tabPage29.TabIndex = 1;
            this.tabPage29.Text = "Inputs";
            this.tabPage29.UseVisualStyleBackColor = true;

            this.atc_inputs_grid.AllowUserToAddRows = false;
            this.atc_inputs_grid.AllowUserToDeleteRows = false;
            this.atc_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.atc_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.atc_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn84,
            this.dataGridViewTextBoxColumn85});
            this.atc_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.atc_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.atc_inputs_grid.Name = "atc_inputs_grid";
            this.atc_inputs_grid.ReadOnly = true;
            this.atc_inputs_grid.Size = new System.Drawing.Size(875, 457);
            this.atc_inputs_grid.TabIndex = 0;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle84.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn84.DefaultCellStyle = dataGridViewCellStyle84;
            this.dataGridViewTextBoxColumn84.HeaderText = "Input";
            this.dataGridViewTextBoxColumn84.Name = "dataGridViewTextBoxColumn84";
            this.dataGridViewTextBoxColumn84.ReadOnly = true;
            this.dataGridViewTextBoxColumn84.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle85.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn85.DefaultCellStyle = dataGridViewCellStyle85;
            this.dataGridViewTextBoxColumn85.HeaderText = "State";
            this.dataGridViewTextBoxColumn85.Name = "dataGridViewTextBoxColumn85";
            this.dataGridViewTextBoxColumn85.ReadOnly = true;
            this.dataGridViewTextBoxColumn85.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.tabPage31.Controls.Add(this.label18);
            this.tabPage31.Controls.Add(this.groupBox14);
            this.tabPage31.Controls.Add(this.atc_outputs_grid);
            this.tabPage31.Location = new System.Drawing.Point(4, 22);
            this.tabPage31.Name = "tabPage31";
            this.tabPage31.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage31.Size = new System.Drawing.Size(881, 463);
            this.tabPage31.TabIndex = 2;
            this.tabPage31.Text = "Outputs";
            this.tabPage31.UseVisualStyleBackColor = true;

            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.ForeColor = System.Drawing.Color.Crimson;
            this.label18.Location = new System.Drawing.Point(9, 432);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(327, 13);
            this.label18.TabIndex = 7;
            this.label18.Text = "Check/Uncheck box to switch ON/OFF group of outputs";

            this.groupBox14.Controls.Add(this.checkBox65);
            this.groupBox14.Location = new System.Drawing.Point(6, 376);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(867, 47);
            this.groupBox14.TabIndex = 5;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "ATC IO Outputs";

            this.checkBox65.AutoSize = true;
            this.checkBox65.Location = new System.Drawing.Point(6, 19);
            this.checkBox65.Name = "checkBox65";
            this.checkBox65.Size = new System.Drawing.Size(45, 17);
            this.checkBox65.TabIndex = 0;
            this.checkBox65.Text = "ALL";
            this.checkBox65.UseVisualStyleBackColor = true;
            this.checkBox65.CheckedChanged += new System.EventHandler(this.checkBox65_CheckedChanged);

            this.atc_outputs_grid.AllowUserToAddRows = false;
            this.atc_outputs_grid.AllowUserToDeleteRows = false;
            this.atc_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.atc_outputs_grid.CausesValidation = false;
            this.atc_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.atc_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn88,
            this.dataGridViewCheckBoxColumn14});
            this.atc_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.atc_outputs_grid.Name = "atc_outputs_grid";
            this.atc_outputs_grid.ReadOnly = true;
            this.atc_outputs_grid.Size = new System.Drawing.Size(870, 367);
            this.atc_outputs_grid.TabIndex = 1;
            this.atc_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.atc_outputs_grid_CellContentClick);

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle88.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn88.DefaultCellStyle = dataGridViewCellStyle88;
            this.dataGridViewTextBoxColumn88.HeaderText = "Output";
            this.dataGridViewTextBoxColumn88.Name = "dataGridViewTextBoxColumn88";
            this.dataGridViewTextBoxColumn88.ReadOnly = true;
            this.dataGridViewTextBoxColumn88.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewCheckBoxColumn14.HeaderText = "State";
            this.dataGridViewCheckBoxColumn14.Name = "dataGridViewCheckBoxColumn14";
            this.dataGridViewCheckBoxColumn14.ReadOnly = true;
            this.dataGridViewCheckBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;

            this.tabPage32.Controls.Add(this.label19);
            this.tabPage32.Controls.Add(this.groupBox15);
            this.tabPage32.Controls.Add(this.atc_displays_grid);
            this.tabPage32.Location = new System.Drawing.Point(4, 22);
            this.tabPage32.Name = "tabPage32";
            this.tabPage32.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage32.Size = new System.Drawing.Size(881, 463);
            this.tabPage32.TabIndex = 3;
            this.tabPage32.Text = "Displays";
            this.tabPage32.UseVisualStyleBackColor = true;

            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.ForeColor = System.Drawing.Color.Crimson;
            this.label19.Location = new System.Drawing.Point(9, 432);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(330, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Check/Uncheck box to switch ON/OFF group of displays";

            this.groupBox15.Controls.Add(this.checkBox67);
            this.groupBox15.Location = new System.Drawing.Point(6, 376);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(863, 47);
            this.groupBox15.TabIndex = 6;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "ATC IO Displays";

            this.checkBox67.AutoSize = true;
            this.checkBox67.Location = new System.Drawing.Point(6, 24);
            this.checkBox67.Name = "checkBox67";
            this.checkBox67.Size = new System.Drawing.Size(83, 17);
            this.checkBox67.TabIndex = 0;
            this.checkBox67.Text = "Test All \"8.\"";
            this.checkBox67.UseVisualStyleBackColor = true;
            this.checkBox67.CheckedChanged += new System.EventHandler(this.checkBox67_CheckedChanged);

            this.atc_displays_grid.AllowUserToAddRows = false;
            this.atc_displays_grid.AllowUserToDeleteRows = false;
            this.atc_displays_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.atc_displays_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.atc_displays_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn89,
            this.dataGridViewTextBoxColumn90});
            this.atc_displays_grid.Location = new System.Drawing.Point(3, 3);
            this.atc_displays_grid.Name = "atc_displays_grid";
            this.atc_displays_grid.Size = new System.Drawing.Size(870, 367);
            this.atc_displays_grid.TabIndex = 1;
            this.atc_displays_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.atc_displays_grid_CellValueChanged);

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle89.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn89.DefaultCellStyle = dataGridViewCellStyle89;
            this.dataGridViewTextBoxColumn89.HeaderText = "Display";
            this.dataGridViewTextBoxColumn89.Name = "dataGridViewTextBoxColumn89";
            this.dataGridViewTextBoxColumn89.ReadOnly = true;
            this.dataGridViewTextBoxColumn89.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewTextBoxColumn90.HeaderText = "Text";
            this.dataGridViewTextBoxColumn90.Name = "dataGridViewTextBoxColumn90";
            this.dataGridViewTextBoxColumn90.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.ecam_page.Controls.Add(this.ecam_tabControl);
            this.ecam_page.Location = new System.Drawing.Point(4, 76);
            this.ecam_page.Name = "ecam_page";
            this.ecam_page.Size = new System.Drawing.Size(889, 489);
            this.ecam_page.TabIndex = 12;
            this.ecam_page.Text = "ECAM (not connected)";
            this.ecam_page.UseVisualStyleBackColor = true;

            this.ecam_tabControl.Controls.Add(this.tabPage37);
            this.ecam_tabControl.Controls.Add(this.tabPage38);
            this.ecam_tabControl.Controls.Add(this.tabPage39);
            this.ecam_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ecam_tabControl.Location = new System.Drawing.Point(0, 0);
            this.ecam_tabControl.Name = "ecam_tabControl";
            this.ecam_tabControl.SelectedIndex = 0;
            this.ecam_tabControl.Size = new System.Drawing.Size(889, 489);
            this.ecam_tabControl.TabIndex = 4;

            this.tabPage37.Controls.Add(this.ecam_inputs_grid);
            this.tabPage37.Location = new System.Drawing.Point(4, 22);
            this.tabPage37.Name = "tabPage37";
            this.tabPage37.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage37.Size = new System.Drawing.Size(881, 463);
            this.tabPage37.TabIndex = 1;
            this.tabPage37.Text = "Inputs";
            this.tabPage37.UseVisualStyleBackColor = true;

            this.ecam_inputs_grid.AllowUserToAddRows = false;
            this.ecam_inputs_grid.AllowUserToDeleteRows = false;
            this.ecam_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ecam_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ecam_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn98,
            this.dataGridViewTextBoxColumn99});
            this.ecam_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ecam_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.ecam_inputs_grid.Name = "ecam_inputs_grid";
            this.ecam_inputs_grid.ReadOnly = true;
            this.ecam_inputs_grid.Size = new System.Drawing.Size(875, 457);
            this.ecam_inputs_grid.TabIndex = 0;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle98.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn98.DefaultCellStyle = dataGridViewCellStyle98;
            this.dataGridViewTextBoxColumn98.HeaderText = "Input";
            this.dataGridViewTextBoxColumn98.Name = "dataGridViewTextBoxColumn98";
            this.dataGridViewTextBoxColumn98.ReadOnly = true;
            this.dataGridViewTextBoxColumn98.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle99.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn99.DefaultCellStyle = dataGridViewCellStyle99;
            this.dataGridViewTextBoxColumn99.HeaderText = "State";
            this.dataGridViewTextBoxColumn99.Name = "dataGridViewTextBoxColumn99";
            this.dataGridViewTextBoxColumn99.ReadOnly = true;
            this.dataGridViewTextBoxColumn99.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.tabPage38.Controls.Add(this.ecam_adc_grid);
            this.tabPage38.Location = new System.Drawing.Point(4, 22);
            this.tabPage38.Name = "tabPage38";
            this.tabPage38.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage38.Size = new System.Drawing.Size(881, 463);
            this.tabPage38.TabIndex = 4;
            this.tabPage38.Text = "ADC";
            this.tabPage38.UseVisualStyleBackColor = true;

            this.ecam_adc_grid.AllowUserToAddRows = false;
            this.ecam_adc_grid.AllowUserToDeleteRows = false;
            this.ecam_adc_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ecam_adc_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ecam_adc_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn100,
            this.dataGridViewTextBoxColumn101});
            this.ecam_adc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ecam_adc_grid.Location = new System.Drawing.Point(3, 3);
            this.ecam_adc_grid.Name = "ecam_adc_grid";
            this.ecam_adc_grid.Size = new System.Drawing.Size(875, 457);
            this.ecam_adc_grid.TabIndex = 4;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle100.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridViewTextBoxColumn100.DefaultCellStyle = dataGridViewCellStyle100;
            this.dataGridViewTextBoxColumn100.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn100.Name = "dataGridViewTextBoxColumn100";
            this.dataGridViewTextBoxColumn100.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        }
    }
}
