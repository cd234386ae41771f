namespace SeldaVia
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadProfilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanPanelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ioTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxProfiles = new System.Windows.Forms.GroupBox();
            this.listBoxProfiles = new System.Windows.Forms.ListBox();
            this.buttonRun = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonSetDefault = new System.Windows.Forms.Button();
            this.groupBoxPanels = new System.Windows.Forms.GroupBox();
            this.listViewPanels = new System.Windows.Forms.ListView();
            this.columnHeaderPanel = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFirmware = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRevision = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderYear = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMicroController = new System.Windows.Forms.ColumnHeader();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelSimulator = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelPanels = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelProfile = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerPanels = new System.Windows.Forms.Timer(this.components);
            this.groupBoxItems = new System.Windows.Forms.GroupBox();
            this.tabControlItems = new System.Windows.Forms.TabControl();
            this.eventCtrlOn = new SeldaVia.UI.EventCtrl();
            this.eventCtrlOff = new SeldaVia.UI.EventCtrl();
            this.buttonSaveProfile = new System.Windows.Forms.Button();
            this.buttonAddServo = new System.Windows.Forms.Button();
            this.menuStrip.SuspendLayout();
            this.groupBoxProfiles.SuspendLayout();
            this.groupBoxPanels.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.groupBoxItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.profileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(684, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reloadProfilesToolStripMenuItem,
            this.scanPanelsToolStripMenuItem,
            this.fileToolStripSeparator,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // reloadProfilesToolStripMenuItem
            // 
            this.reloadProfilesToolStripMenuItem.Name = "reloadProfilesToolStripMenuItem";
            this.reloadProfilesToolStripMenuItem.Text = "&Reload profiles";
            this.reloadProfilesToolStripMenuItem.Click += new System.EventHandler(this.reloadProfilesToolStripMenuItem_Click);
            // 
            // scanPanelsToolStripMenuItem
            // 
            this.scanPanelsToolStripMenuItem.Name = "scanPanelsToolStripMenuItem";
            this.scanPanelsToolStripMenuItem.Text = "&Scan panels";
            this.scanPanelsToolStripMenuItem.Click += new System.EventHandler(this.scanPanelsToolStripMenuItem_Click);
            // 
            // fileToolStripSeparator
            // 
            this.fileToolStripSeparator.Name = "fileToolStripSeparator";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // profileToolStripMenuItem
            // 
            this.profileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.setDefaultToolStripMenuItem});
            this.profileToolStripMenuItem.Name = "profileToolStripMenuItem";
            this.profileToolStripMenuItem.Text = "&Profile";
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.Text = "&Run";
            this.runToolStripMenuItem.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Text = "&Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // setDefaultToolStripMenuItem
            // 
            this.setDefaultToolStripMenuItem.Name = "setDefaultToolStripMenuItem";
            this.setDefaultToolStripMenuItem.Text = "Set as &default";
            this.setDefaultToolStripMenuItem.Click += new System.EventHandler(this.buttonSetDefault_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.ioTestToolStripMenuItem,
            this.debugWindowToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // debugWindowToolStripMenuItem
            // 
            this.debugWindowToolStripMenuItem.Name = "debugWindowToolStripMenuItem";
            this.debugWindowToolStripMenuItem.Text = "&Debug window";
            this.debugWindowToolStripMenuItem.Click += new System.EventHandler(this.debugWindowToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "&Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // ioTestToolStripMenuItem
            // 
            this.ioTestToolStripMenuItem.Name = "ioTestToolStripMenuItem";
            this.ioTestToolStripMenuItem.Text = "&IO Test";
            this.ioTestToolStripMenuItem.Click += new System.EventHandler(this.ioTestToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // groupBoxProfiles
            // 
            this.groupBoxProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxProfiles.Controls.Add(this.listBoxProfiles);
            this.groupBoxProfiles.Controls.Add(this.buttonRun);
            this.groupBoxProfiles.Controls.Add(this.buttonStop);
            this.groupBoxProfiles.Controls.Add(this.buttonSetDefault);
            this.groupBoxProfiles.Location = new System.Drawing.Point(12, 31);
            this.groupBoxProfiles.Name = "groupBoxProfiles";
            this.groupBoxProfiles.Size = new System.Drawing.Size(250, 325);
            this.groupBoxProfiles.TabIndex = 1;
            this.groupBoxProfiles.TabStop = false;
            this.groupBoxProfiles.Text = "Profiles";
            // 
            // listBoxProfiles
            // 
            this.listBoxProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxProfiles.FormattingEnabled = true;
            this.listBoxProfiles.Location = new System.Drawing.Point(6, 19);
            this.listBoxProfiles.Name = "listBoxProfiles";
            this.listBoxProfiles.Size = new System.Drawing.Size(238, 264);
            this.listBoxProfiles.TabIndex = 0;
            this.listBoxProfiles.DoubleClick += new System.EventHandler(this.buttonRun_Click);
            this.listBoxProfiles.SelectedIndexChanged += new System.EventHandler(this.listBoxProfiles_SelectedIndexChanged);
            // 
            // buttonRun
            // 
            this.buttonRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRun.Location = new System.Drawing.Point(6, 292);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(75, 23);
            this.buttonRun.TabIndex = 1;
            this.buttonRun.Text = "Run";
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStop.Location = new System.Drawing.Point(87, 292);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonSetDefault
            // 
            this.buttonSetDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSetDefault.Location = new System.Drawing.Point(168, 292);
            this.buttonSetDefault.Name = "buttonSetDefault";
            this.buttonSetDefault.Size = new System.Drawing.Size(76, 23);
            this.buttonSetDefault.TabIndex = 3;
            this.buttonSetDefault.Text = "Default";
            this.buttonSetDefault.UseVisualStyleBackColor = true;
            this.buttonSetDefault.Click += new System.EventHandler(this.buttonSetDefault_Click);
            // 
            // groupBoxPanels
            // 
            this.groupBoxPanels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPanels.Controls.Add(this.listViewPanels);
            this.groupBoxPanels.Location = new System.Drawing.Point(268, 31);
            this.groupBoxPanels.Name = "groupBoxPanels";
            this.groupBoxPanels.Size = new System.Drawing.Size(404, 325);
            this.groupBoxPanels.TabIndex = 2;
            this.groupBoxPanels.TabStop = false;
            this.groupBoxPanels.Text = "Panels";
            // 
            // listViewPanels
            // 
            this.listViewPanels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewPanels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPanel,
            this.columnHeaderCount,
            this.columnHeaderFirmware,
            this.columnHeaderRevision,
            this.columnHeaderYear,
            this.columnHeaderMicroController});
            this.listViewPanels.FullRowSelect = true;
            this.listViewPanels.Location = new System.Drawing.Point(6, 19);
            this.listViewPanels.Name = "listViewPanels";
            this.listViewPanels.Size = new System.Drawing.Size(392, 296);
            this.listViewPanels.TabIndex = 0;
            this.listViewPanels.UseCompatibleStateImageBehavior = false;
            this.listViewPanels.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderPanel
            // 
            this.columnHeaderPanel.Text = "Panel";
            this.columnHeaderPanel.Width = 110;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.Text = "Boards";
            this.columnHeaderCount.Width = 50;
            // 
            // columnHeaderFirmware
            // 
            this.columnHeaderFirmware.Text = "Firmware";
            this.columnHeaderFirmware.Width = 60;
            // 
            // columnHeaderRevision
            // 
            this.columnHeaderRevision.Text = "Revision";
            this.columnHeaderRevision.Width = 55;
            // 
            // columnHeaderYear
            // 
            this.columnHeaderYear.Text = "Year";
            this.columnHeaderYear.Width = 45;
            // 
            // columnHeaderMicroController
            // 
            this.columnHeaderMicroController.Text = "Microcontroller";
            this.columnHeaderMicroController.Width = 65;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelSimulator,
            this.toolStripStatusLabelPanels,
            this.toolStripStatusLabelProfile});
            this.statusStrip.Location = new System.Drawing.Point(0, 364);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(684, 22);
            this.statusStrip.TabIndex = 3;
            // 
            // toolStripStatusLabelSimulator
            // 
            this.toolStripStatusLabelSimulator.Name = "toolStripStatusLabelSimulator";
            this.toolStripStatusLabelSimulator.Text = "Simulator: not connected";
            // 
            // toolStripStatusLabelPanels
            // 
            this.toolStripStatusLabelPanels.Name = "toolStripStatusLabelPanels";
            this.toolStripStatusLabelPanels.Text = "Panels: none";
            // 
            // toolStripStatusLabelProfile
            // 
            this.toolStripStatusLabelProfile.Name = "toolStripStatusLabelProfile";
            this.toolStripStatusLabelProfile.Spring = true;
            this.toolStripStatusLabelProfile.Text = "Profile: stopped";
            this.toolStripStatusLabelProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerPanels
            // 
            this.timerPanels.Interval = 2000;
            this.timerPanels.Tick += new System.EventHandler(this.timerPanels_Tick);
            // 
            // groupBoxItems
            // 
            this.groupBoxItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxItems.Controls.Add(this.tabControlItems);
            this.groupBoxItems.Controls.Add(this.eventCtrlOn);
            this.groupBoxItems.Controls.Add(this.eventCtrlOff);
            this.groupBoxItems.Controls.Add(this.buttonSaveProfile);
            this.groupBoxItems.Location = new System.Drawing.Point(12, 362);
            this.groupBoxItems.Name = "groupBoxItems";
            this.groupBoxItems.Size = new System.Drawing.Size(660, 310);
            this.groupBoxItems.TabIndex = 4;
            this.groupBoxItems.TabStop = false;
            this.groupBoxItems.Text = "Items";
            // 
            // tabControlItems
            // 
            this.tabControlItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlItems.Location = new System.Drawing.Point(6, 19);
            this.tabControlItems.Name = "tabControlItems";
            this.tabControlItems.SelectedIndex = 0;
            this.tabControlItems.Size = new System.Drawing.Size(352, 285);
            this.tabControlItems.TabIndex = 0;
            // 
            // eventCtrlOn
            // 
            this.eventCtrlOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eventCtrlOn.Caption = "Event";
            this.eventCtrlOn.Location = new System.Drawing.Point(364, 19);
            this.eventCtrlOn.Name = "eventCtrlOn";
            this.eventCtrlOn.Size = new System.Drawing.Size(290, 130);
            this.eventCtrlOn.TabIndex = 1;
            this.eventCtrlOn.ModuleChangedEvent += new System.EventHandler<SeldaVia.UI.EventCtrl.ChangeModuleOrEventEventArgs>(this.eventCtrl_Changed);
            this.eventCtrlOn.EventChangedEvent += new System.EventHandler<SeldaVia.UI.EventCtrl.ChangeModuleOrEventEventArgs>(this.eventCtrl_Changed);
            // 
            // eventCtrlOff
            // 
            this.eventCtrlOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eventCtrlOff.Caption = "Event off";
            this.eventCtrlOff.Location = new System.Drawing.Point(364, 148);
            this.eventCtrlOff.Name = "eventCtrlOff";
            this.eventCtrlOff.Size = new System.Drawing.Size(290, 125);
            this.eventCtrlOff.TabIndex = 2;
            this.eventCtrlOff.ModuleChangedEvent += new System.EventHandler<SeldaVia.UI.EventCtrl.ChangeModuleOrEventEventArgs>(this.eventCtrl_Changed);
            this.eventCtrlOff.EventChangedEvent += new System.EventHandler<SeldaVia.UI.EventCtrl.ChangeModuleOrEventEventArgs>(this.eventCtrl_Changed);
            // 
            // buttonSaveProfile
            // 
            this.buttonSaveProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveProfile.Location = new System.Drawing.Point(579, 281);
            this.buttonSaveProfile.Name = "buttonSaveProfile";
            this.buttonSaveProfile.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveProfile.TabIndex = 3;
            this.buttonSaveProfile.Text = "Save";
            this.buttonSaveProfile.UseVisualStyleBackColor = true;
            this.buttonSaveProfile.Click += new System.EventHandler(this.buttonSaveProfile_Click);
            // 
            // buttonAddServo
            // 
            this.buttonAddServo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonAddServo.Name = "buttonAddServo";
            this.buttonAddServo.Size = new System.Drawing.Size(75, 23);
            this.buttonAddServo.TabIndex = 1;
            this.buttonAddServo.Text = "Add servo...";
            this.buttonAddServo.UseVisualStyleBackColor = true;
            this.buttonAddServo.Click += new System.EventHandler(this.buttonAddServo_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 696);
            this.Controls.Add(this.groupBoxItems);
            this.Controls.Add(this.groupBoxPanels);
            this.Controls.Add(this.groupBoxProfiles);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(560, 610);
            this.Name = "MainForm";
            this.Text = "SyteVia Profiler 5.1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.groupBoxProfiles.ResumeLayout(false);
            this.groupBoxPanels.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.groupBoxItems.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reloadProfilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scanPanelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator fileToolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ioTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxProfiles;
        private System.Windows.Forms.ListBox listBoxProfiles;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonSetDefault;
        private System.Windows.Forms.GroupBox groupBoxPanels;
        private System.Windows.Forms.ListView listViewPanels;
        private System.Windows.Forms.ColumnHeader columnHeaderPanel;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
        private System.Windows.Forms.ColumnHeader columnHeaderFirmware;
        private System.Windows.Forms.ColumnHeader columnHeaderRevision;
        private System.Windows.Forms.ColumnHeader columnHeaderYear;
        private System.Windows.Forms.ColumnHeader columnHeaderMicroController;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSimulator;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPanels;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelProfile;
        private System.Windows.Forms.Timer timerPanels;
        private System.Windows.Forms.GroupBox groupBoxItems;
        private System.Windows.Forms.TabControl tabControlItems;
        private SeldaVia.UI.EventCtrl eventCtrlOn;
        private SeldaVia.UI.EventCtrl eventCtrlOff;
        private System.Windows.Forms.Button buttonSaveProfile;
        private System.Windows.Forms.Button buttonAddServo;
    }
}
