namespace SeldaVia.UI
{
    partial class AboutBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
            this.okButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.About_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.objectListViewHardware = new BrightIdeasSoftware.ObjectListView();
            this.olvConnectedDevice = new BrightIdeasSoftware.OLVColumn();
            this.olvFirmwareVersion = new BrightIdeasSoftware.OLVColumn();
            this.olvRevision = new BrightIdeasSoftware.OLVColumn();
            this.olvYear = new BrightIdeasSoftware.OLVColumn();
            this.olvMicroController = new BrightIdeasSoftware.OLVColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.objectListViewSoftware = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.UsedLicences_label = new System.Windows.Forms.Label();
            this.LicencesNumber_label = new System.Windows.Forms.Label();
            this.MaintenancePlan_label = new System.Windows.Forms.Label();
            this.CheckForUpdates_button = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.ActivationKey_label = new System.Windows.Forms.Label();
            this.TrialLicenceExpire_label = new System.Windows.Forms.Label();
            this.LicenceType_label = new System.Windows.Forms.Label();
            this.LicenceActivation_Date = new System.Windows.Forms.Label();
            this.RegisteredEmail_label = new System.Windows.Forms.Label();
            this.CompanyName_label = new System.Windows.Forms.Label();
            this.UserName_label = new System.Windows.Forms.Label();
            this.LicenceWizard_button = new System.Windows.Forms.Button();
            this.About_tabControl.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewHardware)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewSoftware)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(67, 441);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(398, 27);
            this.okButton.TabIndex = 24;
            this.okButton.Text = "&OK";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(157, 177);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 16);
            this.label1.TabIndex = 31;
            this.label1.Text = "www.device-vendor.example";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(10, 17);
            this.textBoxDescription.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDescription.Size = new System.Drawing.Size(481, 150);
            this.textBoxDescription.TabIndex = 32;
            this.textBoxDescription.TabStop = false;
            this.textBoxDescription.Text = resources.GetString("textBoxDescription.Text");
            this.textBoxDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // About_tabControl
            // 
            this.About_tabControl.Controls.Add(this.tabPage4);
            this.About_tabControl.Controls.Add(this.tabPage1);
            this.About_tabControl.Controls.Add(this.tabPage2);
            this.About_tabControl.Controls.Add(this.tabPage3);
            this.About_tabControl.Location = new System.Drawing.Point(12, 13);
            this.About_tabControl.Name = "About_tabControl";
            this.About_tabControl.SelectedIndex = 0;
            this.About_tabControl.Size = new System.Drawing.Size(509, 422);
            this.About_tabControl.TabIndex = 33;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.textBoxDescription);
            this.tabPage4.Controls.Add(this.panel1);
            this.tabPage4.Controls.Add(this.label1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(501, 396);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "About Page";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(10, 203);
            this.panel1.Margin = new System.Windows.Forms.Padding(10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(481, 183);
            this.panel1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.objectListViewHardware);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabPage1.Size = new System.Drawing.Size(501, 396);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Hardware";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // objectListViewHardware
            // 
            this.objectListViewHardware.AllColumns.Add(this.olvConnectedDevice);
            this.objectListViewHardware.AllColumns.Add(this.olvFirmwareVersion);
            this.objectListViewHardware.AllColumns.Add(this.olvRevision);
            this.objectListViewHardware.AllColumns.Add(this.olvYear);
            this.objectListViewHardware.AllColumns.Add(this.olvMicroController);
            this.objectListViewHardware.CellEditUseWholeCell = false;
            this.objectListViewHardware.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvConnectedDevice,
            this.olvFirmwareVersion,
            this.olvRevision,
            this.olvYear,
            this.olvMicroController});
            this.objectListViewHardware.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListViewHardware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectListViewHardware.HideSelection = false;
            this.objectListViewHardware.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.objectListViewHardware.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.objectListViewHardware.Location = new System.Drawing.Point(3, 3);
            this.objectListViewHardware.Name = "objectListViewHardware";
            this.objectListViewHardware.Size = new System.Drawing.Size(495, 390);
            this.objectListViewHardware.TabIndex = 0;
            this.objectListViewHardware.UseCompatibleStateImageBehavior = false;
            this.objectListViewHardware.View = System.Windows.Forms.View.Details;
            // 
            // olvConnectedDevice
            // 
            this.olvConnectedDevice.AspectName = "Device";
            this.olvConnectedDevice.Groupable = false;
            this.olvConnectedDevice.MaximumWidth = 150;
            this.olvConnectedDevice.MinimumWidth = 150;
            this.olvConnectedDevice.Text = "Connected Device";
            this.olvConnectedDevice.Width = 150;
            // 
            // olvFirmwareVersion
            // 
            this.olvFirmwareVersion.AspectName = "FirmvareVersion";
            this.olvFirmwareVersion.MaximumWidth = 110;
            this.olvFirmwareVersion.MinimumWidth = 110;
            this.olvFirmwareVersion.Text = "Firmware Version";
            this.olvFirmwareVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvFirmwareVersion.Width = 110;
            // 
            // olvRevision
            // 
            this.olvRevision.AspectName = "DeviceRevision";
            this.olvRevision.MaximumWidth = 100;
            this.olvRevision.MinimumWidth = 100;
            this.olvRevision.Text = "Device Revision";
            this.olvRevision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvRevision.Width = 100;
            // 
            // olvYear
            // 
            this.olvYear.AspectName = "Year";
            this.olvYear.MaximumWidth = 50;
            this.olvYear.MinimumWidth = 50;
            this.olvYear.Text = "Year";
            this.olvYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvYear.Width = 50;
            // 
            // olvMicroController
            // 
            this.olvMicroController.AspectName = "MicroController";
            this.olvMicroController.Text = "mC";
            this.olvMicroController.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.objectListViewSoftware);
            this.tabPage2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(501, 396);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Software";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // objectListViewSoftware
            // 
            this.objectListViewSoftware.AllColumns.Add(this.olvColumn4);
            this.objectListViewSoftware.AllColumns.Add(this.olvColumn5);
            this.objectListViewSoftware.AllColumns.Add(this.olvColumn6);
            this.objectListViewSoftware.CellEditUseWholeCell = false;
            this.objectListViewSoftware.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn6});
            this.objectListViewSoftware.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListViewSoftware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectListViewSoftware.HideSelection = false;
            this.objectListViewSoftware.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.objectListViewSoftware.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.objectListViewSoftware.Location = new System.Drawing.Point(3, 3);
            this.objectListViewSoftware.Name = "objectListViewSoftware";
            this.objectListViewSoftware.Size = new System.Drawing.Size(495, 390);
            this.objectListViewSoftware.TabIndex = 1;
            this.objectListViewSoftware.UseCompatibleStateImageBehavior = false;
            this.objectListViewSoftware.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn4
            // 
            this.olvColumn4.MaximumWidth = 140;
            this.olvColumn4.MinimumWidth = 140;
            this.olvColumn4.Text = "Installed Modules";
            this.olvColumn4.Width = 140;
            // 
            // olvColumn5
            // 
            this.olvColumn5.MaximumWidth = 120;
            this.olvColumn5.MinimumWidth = 120;
            this.olvColumn5.Text = "Module Version";
            this.olvColumn5.Width = 120;
            // 
            // olvColumn6
            // 
            this.olvColumn6.MaximumWidth = 90;
            this.olvColumn6.MinimumWidth = 90;
            this.olvColumn6.Text = "About";
            this.olvColumn6.Width = 90;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.UsedLicences_label);
            this.tabPage3.Controls.Add(this.LicencesNumber_label);
            this.tabPage3.Controls.Add(this.MaintenancePlan_label);
            this.tabPage3.Controls.Add(this.CheckForUpdates_button);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.ActivationKey_label);
            this.tabPage3.Controls.Add(this.TrialLicenceExpire_label);
            this.tabPage3.Controls.Add(this.LicenceType_label);
            this.tabPage3.Controls.Add(this.LicenceActivation_Date);
            this.tabPage3.Controls.Add(this.RegisteredEmail_label);
            this.tabPage3.Controls.Add(this.CompanyName_label);
            this.tabPage3.Controls.Add(this.UserName_label);
            this.tabPage3.Controls.Add(this.LicenceWizard_button);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(501, 396);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Licence Status";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 325);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(484, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "_ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ ";
            // 
            // UsedLicences_label
            // 
            this.UsedLicences_label.AutoSize = true;
            this.UsedLicences_label.Location = new System.Drawing.Point(12, 129);
            this.UsedLicences_label.Name = "UsedLicences_label";
            this.UsedLicences_label.Size = new System.Drawing.Size(130, 13);
            this.UsedLicences_label.TabIndex = 24;
            this.UsedLicences_label.Text = "Number of used licences: ";
            // 
            // LicencesNumber_label
            // 
            this.LicencesNumber_label.AutoSize = true;
            this.LicencesNumber_label.Location = new System.Drawing.Point(12, 106);
            this.LicencesNumber_label.Name = "LicencesNumber_label";
            this.LicencesNumber_label.Size = new System.Drawing.Size(149, 13);
            this.LicencesNumber_label.TabIndex = 23;
            this.LicencesNumber_label.Text = "Number of available licences: ";
            // 
            // MaintenancePlan_label
            // 
            this.MaintenancePlan_label.AutoSize = true;
            this.MaintenancePlan_label.Location = new System.Drawing.Point(12, 232);
            this.MaintenancePlan_label.Name = "MaintenancePlan_label";
            this.MaintenancePlan_label.Size = new System.Drawing.Size(144, 13);
            this.MaintenancePlan_label.TabIndex = 22;
            this.MaintenancePlan_label.Text = "Maintenance Renewal date: ";
            // 
            // CheckForUpdates_button
            // 
            this.CheckForUpdates_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckForUpdates_button.Location = new System.Drawing.Point(48, 348);
            this.CheckForUpdates_button.Name = "CheckForUpdates_button";
            this.CheckForUpdates_button.Size = new System.Drawing.Size(145, 36);
            this.CheckForUpdates_button.TabIndex = 21;
            this.CheckForUpdates_button.Text = "Check for Updates";
            this.CheckForUpdates_button.UseVisualStyleBackColor = true;
            this.CheckForUpdates_button.Click += new System.EventHandler(this.CheckForUpdates_button_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(484, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "_ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ ";
            // 
            // ActivationKey_label
            // 
            this.ActivationKey_label.AutoSize = true;
            this.ActivationKey_label.Location = new System.Drawing.Point(12, 84);
            this.ActivationKey_label.Name = "ActivationKey_label";
            this.ActivationKey_label.Size = new System.Drawing.Size(78, 13);
            this.ActivationKey_label.TabIndex = 19;
            this.ActivationKey_label.Text = "Activation Key:";
            // 
            // TrialLicenceExpire_label
            // 
            this.TrialLicenceExpire_label.AutoSize = true;
            this.TrialLicenceExpire_label.Location = new System.Drawing.Point(12, 210);
            this.TrialLicenceExpire_label.Name = "TrialLicenceExpire_label";
            this.TrialLicenceExpire_label.Size = new System.Drawing.Size(117, 13);
            this.TrialLicenceExpire_label.TabIndex = 18;
            this.TrialLicenceExpire_label.Text = "Trial Licence Expire in: ";
            // 
            // LicenceType_label
            // 
            this.LicenceType_label.AutoSize = true;
            this.LicenceType_label.Location = new System.Drawing.Point(12, 166);
            this.LicenceType_label.Name = "LicenceType_label";
            this.LicenceType_label.Size = new System.Drawing.Size(75, 13);
            this.LicenceType_label.TabIndex = 17;
            this.LicenceType_label.Text = "Licence Type:";
            // 
            // LicenceActivation_Date
            // 
            this.LicenceActivation_Date.AutoSize = true;
            this.LicenceActivation_Date.Location = new System.Drawing.Point(12, 188);
            this.LicenceActivation_Date.Name = "LicenceActivation_Date";
            this.LicenceActivation_Date.Size = new System.Drawing.Size(124, 13);
            this.LicenceActivation_Date.TabIndex = 16;
            this.LicenceActivation_Date.Text = "Licence Activation Date:";
            // 
            // RegisteredEmail_label
            // 
            this.RegisteredEmail_label.AutoSize = true;
            this.RegisteredEmail_label.Location = new System.Drawing.Point(12, 60);
            this.RegisteredEmail_label.Name = "RegisteredEmail_label";
            this.RegisteredEmail_label.Size = new System.Drawing.Size(88, 13);
            this.RegisteredEmail_label.TabIndex = 15;
            this.RegisteredEmail_label.Text = "Registered email:";
            // 
            // CompanyName_label
            // 
            this.CompanyName_label.AutoSize = true;
            this.CompanyName_label.Location = new System.Drawing.Point(12, 37);
            this.CompanyName_label.Name = "CompanyName_label";
            this.CompanyName_label.Size = new System.Drawing.Size(85, 13);
            this.CompanyName_label.TabIndex = 14;
            this.CompanyName_label.Text = "Company Name:";
            // 
            // UserName_label
            // 
            this.UserName_label.AutoSize = true;
            this.UserName_label.Location = new System.Drawing.Point(12, 14);
            this.UserName_label.Name = "UserName_label";
            this.UserName_label.Size = new System.Drawing.Size(53, 13);
            this.UserName_label.TabIndex = 13;
            this.UserName_label.Text = "Licensee:";
            // 
            // LicenceWizard_button
            // 
            this.LicenceWizard_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LicenceWizard_button.Location = new System.Drawing.Point(301, 348);
            this.LicenceWizard_button.Name = "LicenceWizard_button";
            this.LicenceWizard_button.Size = new System.Drawing.Size(145, 36);
            this.LicenceWizard_button.TabIndex = 12;
            this.LicenceWizard_button.Text = "Licence Wizard!";
            this.LicenceWizard_button.UseVisualStyleBackColor = true;
            this.LicenceWizard_button.Click += new System.EventHandler(this.button1_Click);
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 479);
            this.Controls.Add(this.About_tabControl);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(550, 518);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 518);
            this.Name = "AboutBox1";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About SeldaVia [5.1]";
            this.Load += new System.EventHandler(this.AboutBox1_Load);
            this.About_tabControl.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewHardware)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewSoftware)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.TabControl About_tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private BrightIdeasSoftware.ObjectListView objectListViewHardware;
        private BrightIdeasSoftware.OLVColumn olvConnectedDevice;
        private BrightIdeasSoftware.OLVColumn olvFirmwareVersion;
        private BrightIdeasSoftware.OLVColumn olvRevision;
        private BrightIdeasSoftware.ObjectListView objectListViewSoftware;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvYear;
        private BrightIdeasSoftware.OLVColumn olvMicroController;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button LicenceWizard_button;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label ActivationKey_label;
        private System.Windows.Forms.Label TrialLicenceExpire_label;
        private System.Windows.Forms.Label LicenceType_label;
        private System.Windows.Forms.Label LicenceActivation_Date;
        private System.Windows.Forms.Label RegisteredEmail_label;
        private System.Windows.Forms.Label CompanyName_label;
        private System.Windows.Forms.Label UserName_label;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button CheckForUpdates_button;
        private System.Windows.Forms.Label MaintenancePlan_label;
        private System.Windows.Forms.Label LicencesNumber_label;
        private System.Windows.Forms.Label UsedLicences_label;
        private System.Windows.Forms.Label label2;
    }
}
