namespace SyteVia.SDK.EventGenerator
{
    using System.Windows.Forms;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.gbConnection = new System.Windows.Forms.GroupBox();
            this.btnOpenConnection = new System.Windows.Forms.Button();
            this.gbEventDetails = new System.Windows.Forms.GroupBox();
            this.btnSendEvent = new System.Windows.Forms.Button();
            this.cbValue = new System.Windows.Forms.ComboBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblEvent = new System.Windows.Forms.Label();
            this.cbEvents = new System.Windows.Forms.ComboBox();
            this.gbLegacyMapping = new System.Windows.Forms.GroupBox();
            this.cbLegacyValue = new System.Windows.Forms.ComboBox();
            this.lblLegacyValue = new System.Windows.Forms.Label();
            this.btnSendLegacy = new System.Windows.Forms.Button();
            this.nudIndex = new System.Windows.Forms.NumericUpDown();
            this.lblIndex = new System.Windows.Forms.Label();
            this.nudChipAddress = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDevice = new System.Windows.Forms.Label();
            this.cbDevices = new System.Windows.Forms.ComboBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtActiveFilter = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblResolvedEvent = new System.Windows.Forms.Label();
            this.lvResolvedEvent = new System.Windows.Forms.ListView();
            this.gbConnection.SuspendLayout();
            this.gbEventDetails.SuspendLayout();
            this.gbLegacyMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChipAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // gbConnection
            // 
            this.gbConnection.Controls.Add(this.btnOpenConnection);
            this.gbConnection.Location = new System.Drawing.Point(12, 12);
            this.gbConnection.Name = "gbConnection";
            this.gbConnection.Size = new System.Drawing.Size(380, 57);
            this.gbConnection.TabIndex = 0;
            this.gbConnection.TabStop = false;
            this.gbConnection.Text = "Connection";
            // 
            // btnOpenConnection
            // 
            this.btnOpenConnection.Location = new System.Drawing.Point(6, 19);
            this.btnOpenConnection.Name = "btnOpenConnection";
            this.btnOpenConnection.Size = new System.Drawing.Size(368, 23);
            this.btnOpenConnection.TabIndex = 0;
            this.btnOpenConnection.Text = "Open Connection";
            this.btnOpenConnection.UseVisualStyleBackColor = true;
            this.btnOpenConnection.Click += new System.EventHandler(this.btnOpenConnection_Click);
            // 
            // gbEventDetails
            // 
            this.gbEventDetails.Controls.Add(this.btnSendEvent);
            this.gbEventDetails.Controls.Add(this.cbValue);
            this.gbEventDetails.Controls.Add(this.lblValue);
            this.gbEventDetails.Controls.Add(this.lblEvent);
            this.gbEventDetails.Controls.Add(this.cbEvents);
            this.gbEventDetails.Enabled = false;
            this.gbEventDetails.Location = new System.Drawing.Point(12, 75);
            this.gbEventDetails.Name = "gbEventDetails";
            this.gbEventDetails.Size = new System.Drawing.Size(380, 91);
            this.gbEventDetails.TabIndex = 1;
            this.gbEventDetails.TabStop = false;
            this.gbEventDetails.Text = "Event Details";
            // 
            // btnSendEvent
            // 
            this.btnSendEvent.Location = new System.Drawing.Point(255, 48);
            this.btnSendEvent.Name = "btnSendEvent";
            this.btnSendEvent.Size = new System.Drawing.Size(119, 23);
            this.btnSendEvent.TabIndex = 4;
            this.btnSendEvent.Text = "Send";
            this.btnSendEvent.UseVisualStyleBackColor = true;
            this.btnSendEvent.Click += new System.EventHandler(this.btnSendEvent_Click);
            // 
            // cbValue
            // 
            this.cbValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValue.FormattingEnabled = true;
            this.cbValue.Items.AddRange(new object[] {
            "True",
            "False"});
            this.cbValue.Location = new System.Drawing.Point(59, 50);
            this.cbValue.Name = "cbValue";
            this.cbValue.Size = new System.Drawing.Size(176, 21);
            this.cbValue.TabIndex = 3;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(6, 53);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(34, 13);
            this.lblValue.TabIndex = 2;
            this.lblValue.Text = "Value";
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Location = new System.Drawing.Point(6, 22);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(35, 13);
            this.lblEvent.TabIndex = 0;
            this.lblEvent.Text = "Event";
            // 
            // cbEvents
            // 
            this.cbEvents.FormattingEnabled = true;
            this.cbEvents.Location = new System.Drawing.Point(59, 18);
            this.cbEvents.Name = "cbEvents";
            this.cbEvents.Size = new System.Drawing.Size(176, 21);
            this.cbEvents.TabIndex = 1;
            // 
            // gbLegacyMapping
            // 
            this.gbLegacyMapping.Controls.Add(this.lvResolvedEvent);
            this.gbLegacyMapping.Controls.Add(this.lblResolvedEvent);
            this.gbLegacyMapping.Controls.Add(this.cbLegacyValue);
            this.gbLegacyMapping.Controls.Add(this.lblLegacyValue);
            this.gbLegacyMapping.Controls.Add(this.btnSendLegacy);
            this.gbLegacyMapping.Controls.Add(this.nudIndex);
            this.gbLegacyMapping.Controls.Add(this.lblIndex);
            this.gbLegacyMapping.Controls.Add(this.nudChipAddress);
            this.gbLegacyMapping.Controls.Add(this.label2);
            this.gbLegacyMapping.Controls.Add(this.lblDevice);
            this.gbLegacyMapping.Controls.Add(this.cbDevices);
            this.gbLegacyMapping.Controls.Add(this.btnClear);
            this.gbLegacyMapping.Controls.Add(this.btnOpen);
            this.gbLegacyMapping.Controls.Add(this.txtActiveFilter);
            this.gbLegacyMapping.Controls.Add(this.label1);
            this.gbLegacyMapping.Enabled = false;
            this.gbLegacyMapping.Location = new System.Drawing.Point(12, 172);
            this.gbLegacyMapping.Name = "gbLegacyMapping";
            this.gbLegacyMapping.Size = new System.Drawing.Size(380, 169);
            this.gbLegacyMapping.TabIndex = 2;
            this.gbLegacyMapping.TabStop = false;
            this.gbLegacyMapping.Text = "Legacy Mapping";
            // 
            // cbLegacyValue
            // 
            this.cbLegacyValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLegacyValue.FormattingEnabled = true;
            this.cbLegacyValue.Items.AddRange(new object[] {
            "True",
            "False"});
            this.cbLegacyValue.Location = new System.Drawing.Point(78, 135);
            this.cbLegacyValue.Name = "cbLegacyValue";
            this.cbLegacyValue.Size = new System.Drawing.Size(121, 21);
            this.cbLegacyValue.TabIndex = 11;
            // 
            // lblLegacyValue
            // 
            this.lblLegacyValue.AutoSize = true;
            this.lblLegacyValue.Location = new System.Drawing.Point(3, 139);
            this.lblLegacyValue.Name = "lblLegacyValue";
            this.lblLegacyValue.Size = new System.Drawing.Size(34, 13);
            this.lblLegacyValue.TabIndex = 10;
            this.lblLegacyValue.Text = "Value";
            // 
            // btnSendLegacy
            // 
            this.btnSendLegacy.Location = new System.Drawing.Point(255, 133);
            this.btnSendLegacy.Name = "btnSendLegacy";
            this.btnSendLegacy.Size = new System.Drawing.Size(119, 23);
            this.btnSendLegacy.TabIndex = 12;
            this.btnSendLegacy.Text = "Send";
            this.btnSendLegacy.UseVisualStyleBackColor = true;
            this.btnSendLegacy.Click += new System.EventHandler(this.btnSendLegacy_Click);
            // 
            // nudIndex
            // 
            this.nudIndex.Location = new System.Drawing.Point(78, 108);
            this.nudIndex.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudIndex.Name = "nudIndex";
            this.nudIndex.Size = new System.Drawing.Size(120, 20);
            this.nudIndex.TabIndex = 9;
            this.nudIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(3, 111);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(33, 13);
            this.lblIndex.TabIndex = 8;
            this.lblIndex.Text = "Index";
            // 
            // nudChipAddress
            // 
            this.nudChipAddress.Location = new System.Drawing.Point(78, 82);
            this.nudChipAddress.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudChipAddress.Name = "nudChipAddress";
            this.nudChipAddress.Size = new System.Drawing.Size(120, 20);
            this.nudChipAddress.TabIndex = 7;
            this.nudChipAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Chip Address";
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(3, 58);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(41, 13);
            this.lblDevice.TabIndex = 4;
            this.lblDevice.Text = "Device";
            // 
            // cbDevices
            // 
            this.cbDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDevices.FormattingEnabled = true;
            this.cbDevices.Items.AddRange(new object[] {
            "GLARE",
            "PEDESTAL",
            "OVERHEAD",
            "MCDU1",
            "MCDU2",
            "MD80MCP",
            "TQ",
            "MIP",
            "CLOCK",
            "ECAM",
            "LOWERPED",
            "ATC",
            "RMP1",
            "RMP2",
            "RMP3",
            "ACP1",
            "ACP2",
            "ACP3"});
            this.cbDevices.Location = new System.Drawing.Point(78, 55);
            this.cbDevices.Name = "cbDevices";
            this.cbDevices.Size = new System.Drawing.Size(121, 21);
            this.cbDevices.TabIndex = 5;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(265, 15);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(109, 23);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(235, 17);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(24, 20);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "...";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtActiveFilter
            // 
            this.txtActiveFilter.Enabled = false;
            this.txtActiveFilter.Location = new System.Drawing.Point(47, 17);
            this.txtActiveFilter.Name = "txtActiveFilter";
            this.txtActiveFilter.Size = new System.Drawing.Size(188, 20);
            this.txtActiveFilter.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Profile";
            // 
            // lblResolvedEvent
            // 
            this.lblResolvedEvent.AutoSize = true;
            this.lblResolvedEvent.Location = new System.Drawing.Point(252, 55);
            this.lblResolvedEvent.Name = "lblResolvedEvent";
            this.lblResolvedEvent.Size = new System.Drawing.Size(83, 13);
            this.lblResolvedEvent.TabIndex = 13;
            this.lblResolvedEvent.Text = "Resolved Event";
            // 
            // lvResolvedEvent
            // 
            this.lvResolvedEvent.Location = new System.Drawing.Point(255, 72);
            this.lvResolvedEvent.Name = "lvResolvedEvent";
            this.lvResolvedEvent.Size = new System.Drawing.Size(119, 56);
            this.lvResolvedEvent.TabIndex = 14;
            this.lvResolvedEvent.UseCompatibleStateImageBehavior = false;
            this.lvResolvedEvent.View = System.Windows.Forms.View.List;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 350);
            this.Controls.Add(this.gbLegacyMapping);
            this.Controls.Add(this.gbEventDetails);
            this.Controls.Add(this.gbConnection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "SyteVia SDK Event Generator";
            this.gbConnection.ResumeLayout(false);
            this.gbEventDetails.ResumeLayout(false);
            this.gbEventDetails.PerformLayout();
            this.gbLegacyMapping.ResumeLayout(false);
            this.gbLegacyMapping.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChipAddress)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox gbConnection;
        private Button btnOpenConnection;
        private GroupBox gbEventDetails;
        private ComboBox cbValue;
        private Label lblValue;
        private Label lblEvent;
        private ComboBox cbEvents;
        private Button btnSendEvent;
        private GroupBox gbLegacyMapping;
        private TextBox txtActiveFilter;
        private Label label1;
        private Button btnClear;
        private Button btnOpen;
        private Button btnSendLegacy;
        private NumericUpDown nudIndex;
        private Label lblIndex;
        private NumericUpDown nudChipAddress;
        private Label label2;
        private Label lblDevice;
        private ComboBox cbDevices;
        private ComboBox cbLegacyValue;
        private Label lblLegacyValue;
        private ListView lvResolvedEvent;
        private Label lblResolvedEvent;
    }
}
