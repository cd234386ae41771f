/*
 * Lays out the MD80, MCDU, overhead and pedestal test tabs: grids plus output-group checkboxes.
 */
namespace SeldaVia.UI
{
    using System.Windows.Forms;

    partial class TestingDialog
    {
        /// <summary>
        /// Only configures controls, so every referenced field must already be constructed.
        /// </summary>
        private void InitializeComponentPart2()
        {
            var dataGridViewCellStyle17 = new DataGridViewCellStyle();
            var dataGridViewCellStyle18 = new DataGridViewCellStyle();
            var dataGridViewCellStyle19 = new DataGridViewCellStyle();
            var dataGridViewCellStyle20 = new DataGridViewCellStyle();
            var dataGridViewCellStyle21 = new DataGridViewCellStyle();
            var dataGridViewCellStyle22 = new DataGridViewCellStyle();
            var dataGridViewCellStyle23 = new DataGridViewCellStyle();
            var dataGridViewCellStyle24 = new DataGridViewCellStyle();
            var dataGridViewCellStyle25 = new DataGridViewCellStyle();
            var dataGridViewCellStyle26 = new DataGridViewCellStyle();
            var dataGridViewCellStyle27 = new DataGridViewCellStyle();
            var dataGridViewCellStyle28 = new DataGridViewCellStyle();
            var dataGridViewCellStyle29 = new DataGridViewCellStyle();
            var dataGridViewCellStyle30 = new DataGridViewCellStyle();
            var dataGridViewCellStyle31 = new DataGridViewCellStyle();
            var dataGridViewCellStyle32 = new DataGridViewCellStyle();
            var dataGridViewCellStyle33 = new DataGridViewCellStyle();
            var dataGridViewCellStyle34 = new DataGridViewCellStyle();
            var dataGridViewCellStyle35 = new DataGridViewCellStyle();
            var dataGridViewCellStyle36 = new DataGridViewCellStyle();
            var dataGridViewCellStyle37 = new DataGridViewCellStyle();

            this.tabMD80_adc.Location = new System.Drawing.Point(4, 22);
            this.tabMD80_adc.Name = "tabMD80_adc";
            this.tabMD80_adc.Padding = new System.Windows.Forms.Padding(3);
            this.tabMD80_adc.Size = new System.Drawing.Size(875, 457);
            this.tabMD80_adc.TabIndex = 4;
            this.tabMD80_adc.Text = "ADC";
            this.tabMD80_adc.UseVisualStyleBackColor = true;

            this.md80mcp_adc_grid.AllowUserToAddRows = false;
            this.md80mcp_adc_grid.AllowUserToDeleteRows = false;
            this.md80mcp_adc_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.md80mcp_adc_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.md80mcp_adc_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34});
            this.md80mcp_adc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.md80mcp_adc_grid.Location = new System.Drawing.Point(3, 3);
            this.md80mcp_adc_grid.Name = "md80mcp_adc_grid";
            this.md80mcp_adc_grid.Size = new System.Drawing.Size(869, 451);
            this.md80mcp_adc_grid.TabIndex = 3;

            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn33.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn33.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn34.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn34.HeaderText = "Value";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            
            this.tabMD80_outputs.Controls.Add(this.md80mcp_outputs_grid);
            this.tabMD80_outputs.Location = new System.Drawing.Point(4, 22);
            this.tabMD80_outputs.Name = "tabMD80_outputs";
            this.tabMD80_outputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabMD80_outputs.Size = new System.Drawing.Size(875, 457);
            this.tabMD80_outputs.TabIndex = 2;
            this.tabMD80_outputs.Text = "Outputs";
            this.tabMD80_outputs.UseVisualStyleBackColor = true;
            
            this.md80mcp_outputs_grid.AllowUserToAddRows = false;
            this.md80mcp_outputs_grid.AllowUserToDeleteRows = false;
            this.md80mcp_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.md80mcp_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.md80mcp_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewCheckBoxColumn5});
            this.md80mcp_outputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.md80mcp_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.md80mcp_outputs_grid.Name = "md80mcp_outputs_grid";
            this.md80mcp_outputs_grid.ReadOnly = true;
            this.md80mcp_outputs_grid.Size = new System.Drawing.Size(869, 451);
            this.md80mcp_outputs_grid.TabIndex = 1;
            this.md80mcp_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.md80mcp_outputs_grid_CellContentClick);
            
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn21.HeaderText = "Output";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewCheckBoxColumn5.HeaderText = "State";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.ReadOnly = true;
            this.dataGridViewCheckBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            
            this.tabMD80_displays.Controls.Add(this.md80mcp_displays_grid);
            this.tabMD80_displays.Location = new System.Drawing.Point(4, 22);
            this.tabMD80_displays.Name = "tabMD80_displays";
            this.tabMD80_displays.Padding = new System.Windows.Forms.Padding(3);
            this.tabMD80_displays.Size = new System.Drawing.Size(875, 457);
            this.tabMD80_displays.TabIndex = 3;
            this.tabMD80_displays.Text = "Displays";
            this.tabMD80_displays.UseVisualStyleBackColor = true;
            
            this.md80mcp_displays_grid.AllowUserToAddRows = false;
            this.md80mcp_displays_grid.AllowUserToDeleteRows = false;
            this.md80mcp_displays_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.md80mcp_displays_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.md80mcp_displays_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23});
            this.md80mcp_displays_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.md80mcp_displays_grid.Location = new System.Drawing.Point(3, 3);
            this.md80mcp_displays_grid.Name = "md80mcp_displays_grid";
            this.md80mcp_displays_grid.Size = new System.Drawing.Size(869, 451);
            this.md80mcp_displays_grid.TabIndex = 2;
            this.md80mcp_displays_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.md80mcp_displays_grid_CellValueChanged);
            
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn22.HeaderText = "Display";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewTextBoxColumn23.HeaderText = "Text";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            
            this.mcdu2_page.Controls.Add(this.mcdu2_tab);
            this.mcdu2_page.Location = new System.Drawing.Point(4, 76);
            this.mcdu2_page.Name = "mcdu2_page";
            this.mcdu2_page.Padding = new System.Windows.Forms.Padding(3);
            this.mcdu2_page.Size = new System.Drawing.Size(889, 489);
            this.mcdu2_page.TabIndex = 4;
            this.mcdu2_page.Text = "A320 MCDU FO (not connected)";
            this.mcdu2_page.UseVisualStyleBackColor = true;
            
            this.mcdu2_tab.Controls.Add(this.tabPage13);
            this.mcdu2_tab.Controls.Add(this.tabPage14);
            this.mcdu2_tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcdu2_tab.Location = new System.Drawing.Point(3, 3);
            this.mcdu2_tab.Name = "mcdu2_tab";
            this.mcdu2_tab.SelectedIndex = 0;
            this.mcdu2_tab.Size = new System.Drawing.Size(883, 483);
            this.mcdu2_tab.TabIndex = 2;
            
            this.tabPage13.Controls.Add(this.mcdu2_inputs_grid);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(875, 457);
            this.tabPage13.TabIndex = 1;
            this.tabPage13.Text = "Inputs";
            this.tabPage13.UseVisualStyleBackColor = true;
            
            this.mcdu2_inputs_grid.AllowUserToAddRows = false;
            this.mcdu2_inputs_grid.AllowUserToDeleteRows = false;
            this.mcdu2_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mcdu2_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mcdu2_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17});
            this.mcdu2_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcdu2_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.mcdu2_inputs_grid.Name = "mcdu2_inputs_grid";
            this.mcdu2_inputs_grid.ReadOnly = true;
            this.mcdu2_inputs_grid.Size = new System.Drawing.Size(869, 451);
            this.mcdu2_inputs_grid.TabIndex = 0;

            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewTextBoxColumn16.HeaderText = "Input";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewTextBoxColumn17.HeaderText = "State";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            
            this.tabPage14.Controls.Add(this.mcdu2_outputs_grid);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(875, 457);
            this.tabPage14.TabIndex = 2;
            this.tabPage14.Text = "Outputs";
            this.tabPage14.UseVisualStyleBackColor = true;
            
            this.mcdu2_outputs_grid.AllowUserToAddRows = false;
            this.mcdu2_outputs_grid.AllowUserToDeleteRows = false;
            this.mcdu2_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mcdu2_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mcdu2_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewCheckBoxColumn4});
            this.mcdu2_outputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcdu2_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.mcdu2_outputs_grid.Name = "mcdu2_outputs_grid";
            this.mcdu2_outputs_grid.ReadOnly = true;
            this.mcdu2_outputs_grid.Size = new System.Drawing.Size(869, 451);
            this.mcdu2_outputs_grid.TabIndex = 1;
            this.mcdu2_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mcdu2_outputs_grid_CellContentClick);

            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn18.HeaderText = "Output";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewCheckBoxColumn4.HeaderText = "State";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.ReadOnly = true;
            this.dataGridViewCheckBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            
            this.mcdu1_page.Controls.Add(this.tabControl5);
            this.mcdu1_page.Location = new System.Drawing.Point(4, 76);
            this.mcdu1_page.Name = "mcdu1_page";
            this.mcdu1_page.Padding = new System.Windows.Forms.Padding(3);
            this.mcdu1_page.Size = new System.Drawing.Size(889, 489);
            this.mcdu1_page.TabIndex = 3;
            this.mcdu1_page.Text = "A320 MCDU CS (not connected)";
            this.mcdu1_page.UseVisualStyleBackColor = true;
            
            this.tabControl5.Controls.Add(this.tabPage10);
            this.tabControl5.Controls.Add(this.tabPage11);
            this.tabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl5.Location = new System.Drawing.Point(3, 3);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(883, 483);
            this.tabControl5.TabIndex = 1;
            
            this.tabPage10.Controls.Add(this.mcdu1_inputs_grid);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(875, 457);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "Inputs";
            this.tabPage10.UseVisualStyleBackColor = true;
            
            this.mcdu1_inputs_grid.AllowUserToAddRows = false;
            this.mcdu1_inputs_grid.AllowUserToDeleteRows = false;
            this.mcdu1_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mcdu1_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mcdu1_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14});
            this.mcdu1_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcdu1_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.mcdu1_inputs_grid.Name = "mcdu1_inputs_grid";
            this.mcdu1_inputs_grid.ReadOnly = true;
            this.mcdu1_inputs_grid.Size = new System.Drawing.Size(869, 451);
            this.mcdu1_inputs_grid.TabIndex = 0;

            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewTextBoxColumn13.HeaderText = "Input";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn14.HeaderText = "State";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            
            this.tabPage11.Controls.Add(this.mcdu1_outputs_grid);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(875, 457);
            this.tabPage11.TabIndex = 2;
            this.tabPage11.Text = "Outputs";
            this.tabPage11.UseVisualStyleBackColor = true;
            
            this.mcdu1_outputs_grid.AllowUserToAddRows = false;
            this.mcdu1_outputs_grid.AllowUserToDeleteRows = false;
            this.mcdu1_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mcdu1_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mcdu1_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewCheckBoxColumn3});
            this.mcdu1_outputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcdu1_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.mcdu1_outputs_grid.Name = "mcdu1_outputs_grid";
            this.mcdu1_outputs_grid.ReadOnly = true;
            this.mcdu1_outputs_grid.Size = new System.Drawing.Size(869, 451);
            this.mcdu1_outputs_grid.TabIndex = 1;
            this.mcdu1_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mcdu1_outputs_grid_CellContentClick);

            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewTextBoxColumn15.HeaderText = "Output";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewCheckBoxColumn3.HeaderText = "State";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            
            this.overhead_page.Controls.Add(this.tabControl2);
            this.overhead_page.Location = new System.Drawing.Point(4, 76);
            this.overhead_page.Name = "overhead_page";
            this.overhead_page.Padding = new System.Windows.Forms.Padding(3);
            this.overhead_page.Size = new System.Drawing.Size(889, 489);
            this.overhead_page.TabIndex = 2;
            this.overhead_page.Text = "A320 Overhead (not connected)";
            this.overhead_page.UseVisualStyleBackColor = true;
            
            this.tabControl2.Controls.Add(this.tabOVHD_inputs);
            this.tabControl2.Controls.Add(this.tabOVHD_adc);
            this.tabControl2.Controls.Add(this.tabOVHD_outputs);
            this.tabControl2.Controls.Add(this.tabOVHD_displays);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(883, 483);
            this.tabControl2.TabIndex = 0;
            
            this.tabOVHD_inputs.Controls.Add(this.overhead_inputs_grid);
            this.tabOVHD_inputs.Location = new System.Drawing.Point(4, 22);
            this.tabOVHD_inputs.Name = "tabOVHD_inputs";
            this.tabOVHD_inputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabOVHD_inputs.Size = new System.Drawing.Size(875, 457);
            this.tabOVHD_inputs.TabIndex = 1;
            this.tabOVHD_inputs.Text = "Inputs";
            this.tabOVHD_inputs.UseVisualStyleBackColor = true;
            
            this.overhead_inputs_grid.AllowUserToAddRows = false;
            this.overhead_inputs_grid.AllowUserToDeleteRows = false;
            this.overhead_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.overhead_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.overhead_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.input_column,
            this.input_state_column});
            this.overhead_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.overhead_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.overhead_inputs_grid.Name = "overhead_inputs_grid";
            this.overhead_inputs_grid.ReadOnly = true;
            this.overhead_inputs_grid.Size = new System.Drawing.Size(869, 451);
            this.overhead_inputs_grid.TabIndex = 0;

            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.input_column.DefaultCellStyle = dataGridViewCellStyle27;
            this.input_column.HeaderText = "Input";
            this.input_column.Name = "input_column";
            this.input_column.ReadOnly = true;
            this.input_column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.input_state_column.DefaultCellStyle = dataGridViewCellStyle28;
            this.input_state_column.HeaderText = "State";
            this.input_state_column.Name = "input_state_column";
            this.input_state_column.ReadOnly = true;
            this.input_state_column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            
            this.tabOVHD_adc.Controls.Add(this.overhead_adc_grid);
            this.tabOVHD_adc.Location = new System.Drawing.Point(4, 22);
            this.tabOVHD_adc.Name = "tabOVHD_adc";
            this.tabOVHD_adc.Padding = new System.Windows.Forms.Padding(3);
            this.tabOVHD_adc.Size = new System.Drawing.Size(875, 457);
            this.tabOVHD_adc.TabIndex = 4;
            this.tabOVHD_adc.Text = "ADC";
            this.tabOVHD_adc.UseVisualStyleBackColor = true;
            
            this.overhead_adc_grid.AllowUserToAddRows = false;
            this.overhead_adc_grid.AllowUserToDeleteRows = false;
            this.overhead_adc_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.overhead_adc_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.overhead_adc_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30});
            this.overhead_adc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.overhead_adc_grid.Location = new System.Drawing.Point(3, 3);
            this.overhead_adc_grid.Name = "overhead_adc_grid";
            this.overhead_adc_grid.Size = new System.Drawing.Size(869, 451);
            this.overhead_adc_grid.TabIndex = 2;

            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn29.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewTextBoxColumn29.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn30.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewTextBoxColumn30.HeaderText = "Value";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            
            this.tabOVHD_outputs.Controls.Add(this.label4);
            this.tabOVHD_outputs.Controls.Add(this.OVHD_additional_outputs);
            this.tabOVHD_outputs.Controls.Add(this.OVHD_Outputs_group);
            this.tabOVHD_outputs.Controls.Add(this.overhead_outputs_grid);
            this.tabOVHD_outputs.Location = new System.Drawing.Point(4, 22);
            this.tabOVHD_outputs.Name = "tabOVHD_outputs";
            this.tabOVHD_outputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabOVHD_outputs.Size = new System.Drawing.Size(875, 457);
            this.tabOVHD_outputs.TabIndex = 2;
            this.tabOVHD_outputs.Text = "Outputs";
            this.tabOVHD_outputs.UseVisualStyleBackColor = true;

            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Crimson;
            this.label4.Location = new System.Drawing.Point(9, 432);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(327, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Check/Uncheck box to switch ON/OFF group of outputs";
            
            this.OVHD_additional_outputs.Controls.Add(this.DOMEcheckBox);
            this.OVHD_additional_outputs.Controls.Add(this.BKLTcheckBox);
            this.OVHD_additional_outputs.Controls.Add(this.checkBox49);
            this.OVHD_additional_outputs.Controls.Add(this.checkBox50);
            this.OVHD_additional_outputs.Controls.Add(this.checkBox9);
            this.OVHD_additional_outputs.Controls.Add(this.checkBox10);
            this.OVHD_additional_outputs.Controls.Add(this.checkBox11);
            this.OVHD_additional_outputs.Controls.Add(this.checkBox12);
            this.OVHD_additional_outputs.Controls.Add(this.checkBox13);
            this.OVHD_additional_outputs.Controls.Add(this.checkBox14);
            this.OVHD_additional_outputs.Controls.Add(this.checkBox15);
            this.OVHD_additional_outputs.Controls.Add(this.checkBox16);
            this.OVHD_additional_outputs.Location = new System.Drawing.Point(428, 317);
            this.OVHD_additional_outputs.Name = "OVHD_additional_outputs";
            this.OVHD_additional_outputs.Size = new System.Drawing.Size(416, 113);
            this.OVHD_additional_outputs.TabIndex = 3;
            this.OVHD_additional_outputs.TabStop = false;
            this.OVHD_additional_outputs.Text = "Additional Outputs";

            this.DOMEcheckBox.AutoSize = true;
            this.DOMEcheckBox.Location = new System.Drawing.Point(286, 87);
            this.DOMEcheckBox.Name = "DOMEcheckBox";
            this.DOMEcheckBox.Size = new System.Drawing.Size(116, 17);
            this.DOMEcheckBox.TabIndex = 19;
            this.DOMEcheckBox.Text = "DOME Lights (289)";
            this.DOMEcheckBox.UseVisualStyleBackColor = true;
            this.DOMEcheckBox.CheckedChanged += new System.EventHandler(this.DOMEcheckBox_CheckedChanged);
            
            this.BKLTcheckBox.AutoSize = true;
            this.BKLTcheckBox.Location = new System.Drawing.Point(286, 65);
            this.BKLTcheckBox.Name = "BKLTcheckBox";
            this.BKLTcheckBox.Size = new System.Drawing.Size(104, 17);
            this.BKLTcheckBox.TabIndex = 18;
            this.BKLTcheckBox.Text = "Back Light (288)";
            this.BKLTcheckBox.UseVisualStyleBackColor = true;
            this.BKLTcheckBox.CheckedChanged += new System.EventHandler(this.checkBox64_CheckedChanged);
            
            this.checkBox49.AutoSize = true;
            this.checkBox49.Location = new System.Drawing.Point(286, 42);
            this.checkBox49.Name = "checkBox49";
            this.checkBox49.Size = new System.Drawing.Size(124, 17);
            this.checkBox49.TabIndex = 17;
            this.checkBox49.Text = "Group 18 (272 - 287)";
            this.checkBox49.UseVisualStyleBackColor = true;
            
            this.checkBox50.AutoSize = true;
            this.checkBox50.Location = new System.Drawing.Point(286, 19);
            this.checkBox50.Name = "checkBox50";
            this.checkBox50.Size = new System.Drawing.Size(124, 17);
            this.checkBox50.TabIndex = 16;
            this.checkBox50.Text = "Group 17 (256 -271 )";
            this.checkBox50.UseVisualStyleBackColor = true;
            this.checkBox50.CheckedChanged += new System.EventHandler(this.checkBox50_CheckedChanged);
            
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(144, 88);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(124, 17);
            this.checkBox9.TabIndex = 15;
            this.checkBox9.Text = "Group 16 (240 - 255)";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(144, 65);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(124, 17);
            this.checkBox10.TabIndex = 14;
            this.checkBox10.Text = "Group 15 (224 - 239)";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(144, 42);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(124, 17);
            this.checkBox11.TabIndex = 13;
            this.checkBox11.Text = "Group 14 (208 - 223)";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(144, 19);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(124, 17);
            this.checkBox12.TabIndex = 12;
            this.checkBox12.Text = "Group 13 (192 - 207)";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(6, 88);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(124, 17);
            this.checkBox13.TabIndex = 11;
            this.checkBox13.Text = "Group 12 (176 - 191)";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.CheckedChanged += new System.EventHandler(this.checkBox13_CheckedChanged);
            
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(6, 65);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(124, 17);
            this.checkBox14.TabIndex = 10;
            this.checkBox14.Text = "Group 11 (160 - 175)";
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
            
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(6, 42);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(124, 17);
            this.checkBox15.TabIndex = 9;
            this.checkBox15.Text = "Group 10 (144 - 159)";
            this.checkBox15.UseVisualStyleBackColor = true;
            this.checkBox15.CheckedChanged += new System.EventHandler(this.checkBox15_CheckedChanged);
            
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(6, 19);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(118, 17);
            this.checkBox16.TabIndex = 8;
            this.checkBox16.Text = "Group 9 (128 - 143)";
            this.checkBox16.UseVisualStyleBackColor = true;
            this.checkBox16.CheckedChanged += new System.EventHandler(this.checkBox16_CheckedChanged);
            
            this.OVHD_Outputs_group.Controls.Add(this.checkBox8);
            this.OVHD_Outputs_group.Controls.Add(this.checkBox7);
            this.OVHD_Outputs_group.Controls.Add(this.checkBox6);
            this.OVHD_Outputs_group.Controls.Add(this.checkBox5);
            this.OVHD_Outputs_group.Controls.Add(this.checkBox4);
            this.OVHD_Outputs_group.Controls.Add(this.checkBox3);
            this.OVHD_Outputs_group.Controls.Add(this.checkBox2);
            this.OVHD_Outputs_group.Controls.Add(this.checkBox1);
            this.OVHD_Outputs_group.Location = new System.Drawing.Point(6, 317);
            this.OVHD_Outputs_group.Name = "OVHD_Outputs_group";
            this.OVHD_Outputs_group.Size = new System.Drawing.Size(416, 90);
            this.OVHD_Outputs_group.TabIndex = 2;
            this.OVHD_Outputs_group.TabStop = false;
            this.OVHD_Outputs_group.Text = "Overhead IO Outputs";

            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(274, 42);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(118, 17);
            this.checkBox8.TabIndex = 7;
            this.checkBox8.Text = "Group 8 (112 - 127)";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(274, 19);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(112, 17);
            this.checkBox7.TabIndex = 6;
            this.checkBox7.Text = "Group 7 (96 - 111)";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(138, 65);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(106, 17);
            this.checkBox6.TabIndex = 5;
            this.checkBox6.Text = "Group 6 (80 - 95)";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(138, 42);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(106, 17);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = "Group 5 (64 - 79)";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(138, 19);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(106, 17);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "Group 4 (48 - 63)";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);

            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(6, 65);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(106, 17);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "Group 3 (32 - 47)";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(6, 42);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(106, 17);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "Group 2 (16 - 31)";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(6, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Group 1 (0 - 15)";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            
            this.overhead_outputs_grid.AllowUserToAddRows = false;
            this.overhead_outputs_grid.AllowUserToDeleteRows = false;
            this.overhead_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.overhead_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.overhead_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.output_column,
            this.output_state_column});
            this.overhead_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.overhead_outputs_grid.Name = "overhead_outputs_grid";
            this.overhead_outputs_grid.Size = new System.Drawing.Size(844, 308);
            this.overhead_outputs_grid.TabIndex = 1;
            this.overhead_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.overhead_outputs_grid_CellContentClick);

            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.output_column.DefaultCellStyle = dataGridViewCellStyle31;
            this.output_column.HeaderText = "Output";
            this.output_column.Name = "output_column";
            this.output_column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.output_state_column.HeaderText = "State";
            this.output_state_column.Name = "output_state_column";
            this.output_state_column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            
            this.tabOVHD_displays.Controls.Add(this.overhead_displays_grid);
            this.tabOVHD_displays.Location = new System.Drawing.Point(4, 22);
            this.tabOVHD_displays.Name = "tabOVHD_displays";
            this.tabOVHD_displays.Padding = new System.Windows.Forms.Padding(3);
            this.tabOVHD_displays.Size = new System.Drawing.Size(875, 457);
            this.tabOVHD_displays.TabIndex = 3;
            this.tabOVHD_displays.Text = "Displays";
            this.tabOVHD_displays.UseVisualStyleBackColor = true;
            
            this.overhead_displays_grid.AllowUserToAddRows = false;
            this.overhead_displays_grid.AllowUserToDeleteRows = false;
            this.overhead_displays_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.overhead_displays_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.overhead_displays_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12});
            this.overhead_displays_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.overhead_displays_grid.Location = new System.Drawing.Point(3, 3);
            this.overhead_displays_grid.Name = "overhead_displays_grid";
            this.overhead_displays_grid.Size = new System.Drawing.Size(869, 451);
            this.overhead_displays_grid.TabIndex = 2;
            this.overhead_displays_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.overhead_displays_grid_CellValueChanged);

            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewTextBoxColumn11.HeaderText = "Display";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewTextBoxColumn12.HeaderText = "Text";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            
            this.pedestal_page.Controls.Add(this.tabControl3);
            this.pedestal_page.Location = new System.Drawing.Point(4, 76);
            this.pedestal_page.Name = "pedestal_page";
            this.pedestal_page.Padding = new System.Windows.Forms.Padding(3);
            this.pedestal_page.Size = new System.Drawing.Size(889, 489);
            this.pedestal_page.TabIndex = 0;
            this.pedestal_page.Text = "A320 Pedestal (not connected)";
            this.pedestal_page.UseVisualStyleBackColor = true;
            
            this.tabControl3.Controls.Add(this.tabPED_inputs);
            this.tabControl3.Controls.Add(this.tabPED_adc);
            this.tabControl3.Controls.Add(this.tabPED_outputs);
            this.tabControl3.Controls.Add(this.tabPED_displays);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(3, 3);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(883, 483);
            this.tabControl3.TabIndex = 1;
            
            this.tabPED_inputs.Controls.Add(this.pedestal_inputs_grid);
            this.tabPED_inputs.Location = new System.Drawing.Point(4, 22);
            this.tabPED_inputs.Name = "tabPED_inputs";
            this.tabPED_inputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPED_inputs.Size = new System.Drawing.Size(875, 457);
            this.tabPED_inputs.TabIndex = 1;
            this.tabPED_inputs.Text = "Inputs";
            this.tabPED_inputs.UseVisualStyleBackColor = true;
            
            this.pedestal_inputs_grid.AllowUserToAddRows = false;
            this.pedestal_inputs_grid.AllowUserToDeleteRows = false;
            this.pedestal_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pedestal_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pedestal_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.pedestal_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pedestal_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.pedestal_inputs_grid.Name = "pedestal_inputs_grid";
            this.pedestal_inputs_grid.ReadOnly = true;
            this.pedestal_inputs_grid.Size = new System.Drawing.Size(869, 451);
            this.pedestal_inputs_grid.TabIndex = 0;

            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewTextBoxColumn1.HeaderText = "Input";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            dataGridViewCellStyle34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridViewTextBoxColumn2.HeaderText = "State";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            
            this.tabPED_adc.Controls.Add(this.pedestal_adc_grid);
            this.tabPED_adc.Location = new System.Drawing.Point(4, 22);
            this.tabPED_adc.Name = "tabPED_adc";
            this.tabPED_adc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPED_adc.Size = new System.Drawing.Size(875, 457);
            this.tabPED_adc.TabIndex = 4;
            this.tabPED_adc.Text = "ADC";
            this.tabPED_adc.UseVisualStyleBackColor = true;
            
            this.pedestal_adc_grid.AllowUserToAddRows = false;
            this.pedestal_adc_grid.AllowUserToDeleteRows = false;
            this.pedestal_adc_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pedestal_adc_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pedestal_adc_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32});
            this.pedestal_adc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pedestal_adc_grid.Location = new System.Drawing.Point(3, 3);
            this.pedestal_adc_grid.Name = "pedestal_adc_grid";
            this.pedestal_adc_grid.Size = new System.Drawing.Size(869, 451);
            this.pedestal_adc_grid.TabIndex = 3;

            dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn31.DefaultCellStyle = dataGridViewCellStyle35;
            this.dataGridViewTextBoxColumn31.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            dataGridViewCellStyle36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn32.DefaultCellStyle = dataGridViewCellStyle36;
            this.dataGridViewTextBoxColumn32.HeaderText = "Value";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            
            this.tabPED_outputs.Controls.Add(this.label3);
            this.tabPED_outputs.Controls.Add(this.PED_additional_outputs);
            this.tabPED_outputs.Controls.Add(this.PED_outputs_group);
            this.tabPED_outputs.Controls.Add(this.pedestal_outputs_grid);
            this.tabPED_outputs.Location = new System.Drawing.Point(4, 22);
            this.tabPED_outputs.Name = "tabPED_outputs";
            this.tabPED_outputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPED_outputs.Size = new System.Drawing.Size(875, 457);
            this.tabPED_outputs.TabIndex = 2;
            this.tabPED_outputs.Text = "Outputs";
            this.tabPED_outputs.UseVisualStyleBackColor = true;

            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Crimson;
            this.label3.Location = new System.Drawing.Point(9, 432);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(327, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Check/Uncheck box to switch ON/OFF group of outputs";
            
            this.PED_additional_outputs.Controls.Add(this.checkBox34);
            this.PED_additional_outputs.Controls.Add(this.checkBox17);
            this.PED_additional_outputs.Controls.Add(this.checkBox18);
            this.PED_additional_outputs.Controls.Add(this.checkBox19);
            this.PED_additional_outputs.Controls.Add(this.checkBox20);
            this.PED_additional_outputs.Controls.Add(this.checkBox21);
            this.PED_additional_outputs.Controls.Add(this.checkBox22);
            this.PED_additional_outputs.Controls.Add(this.checkBox23);
            this.PED_additional_outputs.Controls.Add(this.checkBox24);
            this.PED_additional_outputs.Location = new System.Drawing.Point(451, 339);
            this.PED_additional_outputs.Name = "PED_additional_outputs";
            this.PED_additional_outputs.Size = new System.Drawing.Size(416, 90);
            this.PED_additional_outputs.TabIndex = 5;
            this.PED_additional_outputs.TabStop = false;
            this.PED_additional_outputs.Text = "Additional Outputs";
            
            this.checkBox34.AutoSize = true;
            this.checkBox34.Location = new System.Drawing.Point(274, 65);
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Size = new System.Drawing.Size(110, 17);
            this.checkBox34.TabIndex = 16;
            this.checkBox34.Text = "ALL EXTENSION";
            this.checkBox34.UseVisualStyleBackColor = true;
            this.checkBox34.CheckedChanged += new System.EventHandler(this.checkBox34_CheckedChanged);
            
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(274, 42);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(124, 17);
            this.checkBox17.TabIndex = 15;
            this.checkBox17.Text = "Group 16 (240 - 255)";
            this.checkBox17.UseVisualStyleBackColor = true;
            this.checkBox17.CheckedChanged += new System.EventHandler(this.checkBox17_CheckedChanged);
            
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(274, 19);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(124, 17);
            this.checkBox18.TabIndex = 14;
            this.checkBox18.Text = "Group 15 (224 - 239)";
            this.checkBox18.UseVisualStyleBackColor = true;
            this.checkBox18.CheckedChanged += new System.EventHandler(this.checkBox18_CheckedChanged);
            
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(138, 65);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(124, 17);
            this.checkBox19.TabIndex = 13;
            this.checkBox19.Text = "Group 14 (208 - 223)";
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox19.CheckedChanged += new System.EventHandler(this.checkBox19_CheckedChanged);
            
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(138, 42);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(124, 17);
            this.checkBox20.TabIndex = 12;
            this.checkBox20.Text = "Group 13 (192 - 207)";
            this.checkBox20.UseVisualStyleBackColor = true;
            this.checkBox20.CheckedChanged += new System.EventHandler(this.checkBox20_CheckedChanged);
            
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(138, 19);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(124, 17);
            this.checkBox21.TabIndex = 11;
            this.checkBox21.Text = "Group 12 (176 - 191)";
            this.checkBox21.UseVisualStyleBackColor = true;
            this.checkBox21.CheckedChanged += new System.EventHandler(this.checkBox21_CheckedChanged);
            
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(6, 65);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(124, 17);
            this.checkBox22.TabIndex = 10;
            this.checkBox22.Text = "Group 11 (160 - 175)";
            this.checkBox22.UseVisualStyleBackColor = true;
            this.checkBox22.CheckedChanged += new System.EventHandler(this.checkBox22_CheckedChanged);
            
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new System.Drawing.Point(6, 42);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(124, 17);
            this.checkBox23.TabIndex = 9;
            this.checkBox23.Text = "Group 10 (144 - 159)";
            this.checkBox23.UseVisualStyleBackColor = true;
            this.checkBox23.CheckedChanged += new System.EventHandler(this.checkBox23_CheckedChanged);
            
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(6, 19);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(118, 17);
            this.checkBox24.TabIndex = 8;
            this.checkBox24.Text = "Group 9 (128 - 143)";
            this.checkBox24.UseVisualStyleBackColor = true;
            this.checkBox24.CheckedChanged += new System.EventHandler(this.checkBox24_CheckedChanged);
            
            this.PED_outputs_group.Controls.Add(this.checkBox33);
            this.PED_outputs_group.Controls.Add(this.checkBox25);
            this.PED_outputs_group.Controls.Add(this.checkBox26);
            this.PED_outputs_group.Controls.Add(this.checkBox27);
            this.PED_outputs_group.Controls.Add(this.checkBox28);
            this.PED_outputs_group.Controls.Add(this.checkBox29);
            this.PED_outputs_group.Controls.Add(this.checkBox30);
            this.PED_outputs_group.Controls.Add(this.checkBox31);
            this.PED_outputs_group.Controls.Add(this.checkBox32);
            this.PED_outputs_group.Location = new System.Drawing.Point(6, 339);
            this.PED_outputs_group.Name = "PED_outputs_group";
            this.PED_outputs_group.Size = new System.Drawing.Size(416, 90);
            this.PED_outputs_group.TabIndex = 4;
            this.PED_outputs_group.TabStop = false;
            this.PED_outputs_group.Text = "Pedestal IO Outputs";
            
            this.checkBox33.AutoSize = true;
            this.checkBox33.Location = new System.Drawing.Point(274, 65);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Size = new System.Drawing.Size(45, 17);
            this.checkBox33.TabIndex = 8;
            this.checkBox33.Text = "ALL";
            this.checkBox33.UseVisualStyleBackColor = true;
            this.checkBox33.CheckedChanged += new System.EventHandler(this.checkBox33_CheckedChanged);
            
            this.checkBox25.AutoSize = true;
            this.checkBox25.Location = new System.Drawing.Point(274, 42);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(118, 17);
            this.checkBox25.TabIndex = 7;
            this.checkBox25.Text = "Group 8 (112 - 127)";
            this.checkBox25.UseVisualStyleBackColor = true;
            this.checkBox25.CheckedChanged += new System.EventHandler(this.checkBox25_CheckedChanged);
            
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(274, 19);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(112, 17);
            this.checkBox26.TabIndex = 6;
            this.checkBox26.Text = "Group 7 (96 - 111)";
            this.checkBox26.UseVisualStyleBackColor = true;
            this.checkBox26.CheckedChanged += new System.EventHandler(this.checkBox26_CheckedChanged);
            
            this.checkBox27.AutoSize = true;
            this.checkBox27.Location = new System.Drawing.Point(138, 65);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new System.Drawing.Size(106, 17);
            this.checkBox27.TabIndex = 5;
            this.checkBox27.Text = "Group 6 (80 - 95)";
            this.checkBox27.UseVisualStyleBackColor = true;
            this.checkBox27.CheckedChanged += new System.EventHandler(this.checkBox27_CheckedChanged);
            
            this.checkBox28.AutoSize = true;
            this.checkBox28.Location = new System.Drawing.Point(138, 42);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(106, 17);
            this.checkBox28.TabIndex = 4;
            this.checkBox28.Text = "Group 5 (64 - 79)";
            this.checkBox28.UseVisualStyleBackColor = true;
            this.checkBox28.CheckedChanged += new System.EventHandler(this.checkBox28_CheckedChanged);
            
            this.checkBox29.AutoSize = true;
            this.checkBox29.Location = new System.Drawing.Point(138, 19);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(106, 17);
            this.checkBox29.TabIndex = 3;
            this.checkBox29.Text = "Group 4 (48 - 63)";
            this.checkBox29.UseVisualStyleBackColor = true;
            this.checkBox29.CheckedChanged += new System.EventHandler(this.checkBox29_CheckedChanged);
            
            this.checkBox30.AutoSize = true;
            this.checkBox30.Location = new System.Drawing.Point(6, 65);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new System.Drawing.Size(106, 17);
            this.checkBox30.TabIndex = 2;
            this.checkBox30.Text = "Group 3 (32 - 47)";
            this.checkBox30.UseVisualStyleBackColor = true;
            this.checkBox30.CheckedChanged += new System.EventHandler(this.checkBox30_CheckedChanged);
            
            this.checkBox31.AutoSize = true;
            this.checkBox31.Location = new System.Drawing.Point(6, 42);
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Size = new System.Drawing.Size(106, 17);
            this.checkBox31.TabIndex = 1;
            this.checkBox31.Text = "Group 2 (16 - 31)";
            this.checkBox31.UseVisualStyleBackColor = true;
            this.checkBox31.CheckedChanged += new System.EventHandler(this.checkBox31_CheckedChanged);
            
            this.checkBox32.AutoSize = true;
            this.checkBox32.Location = new System.Drawing.Point(6, 19);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Size = new System.Drawing.Size(100, 17);
            this.checkBox32.TabIndex = 0;
            this.checkBox32.Text = "Group 1 (0 - 15)";
            this.checkBox32.UseVisualStyleBackColor = true;
            this.checkBox32.CheckedChanged += new System.EventHandler(this.checkBox32_CheckedChanged);
            
            this.pedestal_outputs_grid.AllowUserToAddRows = false;
            this.pedestal_outputs_grid.AllowUserToDeleteRows = false;
            this.pedestal_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pedestal_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pedestal_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewCheckBoxColumn1});
            this.pedestal_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.pedestal_outputs_grid.Name = "pedestal_outputs_grid";
            this.pedestal_outputs_grid.ReadOnly = true;
            this.pedestal_outputs_grid.Size = new System.Drawing.Size(870, 330);
            this.pedestal_outputs_grid.TabIndex = 1;
            this.pedestal_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pedestal_outputs_grid_CellContentClick);

            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridViewTextBoxColumn3.HeaderText = "Output";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.dataGridViewCheckBoxColumn1.HeaderText = "State";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            
            this.tabPED_displays.Controls.Add(this.pedestal_displays_grid);
            this.tabPED_displays.Location = new System.Drawing.Point(4, 22);
            this.tabPED_displays.Name = "tabPED_displays";
            this.tabPED_displays.Padding = new System.Windows.Forms.Padding(3);
            this.tabPED_displays.Size = new System.Drawing.Size(875, 457);
            this.tabPED_displays.TabIndex = 3;
            this.tabPED_displays.Text = "Displays";
            this.tabPED_displays.UseVisualStyleBackColor = true;
            
            this.pedestal_displays_grid.AllowUserToAddRows = false;
            this.pedestal_displays_grid.AllowUserToDeleteRows = false;
            this.pedestal_displays_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pedestal_displays_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pedestal_displays_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.pedestal_displays_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pedestal_displays_grid.Location = new System.Drawing.Point(3, 3);
            this.pedestal_displays_grid.Name = "pedestal_displays_grid";
            this.pedestal_displays_grid.Size = new System.Drawing.Size(869, 451);
            this.pedestal_displays_grid.TabIndex = 2;
            this.pedestal_displays_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.pedestal_displays_grid_CellValueChanged);
        }
    }
}
