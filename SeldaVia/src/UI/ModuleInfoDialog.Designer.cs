namespace SeldaVia.UI
{
    partial class ModuleInfoDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label AuthorLabel;
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.TextBox DescriptionTextBox;
        private System.Windows.Forms.ListView FunctionsListView;
        private System.Windows.Forms.ColumnHeader functionNameColumnHeader;
        private System.Windows.Forms.ColumnHeader functionTypeColumnHeader;
        private System.Windows.Forms.ColumnHeader functionParametersColumnHeader;
        private System.Windows.Forms.ColumnHeader functionDescriptionColumnHeader;
        private System.Windows.Forms.ListView EventsListView;
        private System.Windows.Forms.ColumnHeader eventNameColumnHeader;
        private System.Windows.Forms.ColumnHeader eventTypeColumnHeader;
        private System.Windows.Forms.ColumnHeader eventDescriptionColumnHeader;
        private System.Windows.Forms.Button OKbutton;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.AuthorLabel = new System.Windows.Forms.Label();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.DescriptionTextBox = new System.Windows.Forms.TextBox();
            this.FunctionsListView = new System.Windows.Forms.ListView();
            this.functionNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.functionTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.functionParametersColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.functionDescriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.EventsListView = new System.Windows.Forms.ListView();
            this.eventNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.eventTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.eventDescriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.OKbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(85, 12);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(0, 13);
            this.NameLabel.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Author:";
            // 
            // AuthorLabel
            // 
            this.AuthorLabel.AutoSize = true;
            this.AuthorLabel.Location = new System.Drawing.Point(85, 32);
            this.AuthorLabel.Name = "AuthorLabel";
            this.AuthorLabel.Size = new System.Drawing.Size(0, 13);
            this.AuthorLabel.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Version:";
            // 
            // VersionLabel
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.Location = new System.Drawing.Point(85, 52);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(0, 13);
            this.VersionLabel.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Description:";
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionTextBox.Location = new System.Drawing.Point(88, 69);
            this.DescriptionTextBox.Multiline = true;
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.ReadOnly = true;
            this.DescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescriptionTextBox.Size = new System.Drawing.Size(484, 40);
            this.DescriptionTextBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Functions:";
            // 
            // FunctionsListView
            // 
            this.FunctionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FunctionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.functionNameColumnHeader,
            this.functionTypeColumnHeader,
            this.functionParametersColumnHeader,
            this.functionDescriptionColumnHeader});
            this.FunctionsListView.FullRowSelect = true;
            this.FunctionsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.FunctionsListView.Location = new System.Drawing.Point(15, 134);
            this.FunctionsListView.Name = "FunctionsListView";
            this.FunctionsListView.Size = new System.Drawing.Size(557, 150);
            this.FunctionsListView.TabIndex = 9;
            this.FunctionsListView.UseCompatibleStateImageBehavior = false;
            this.FunctionsListView.View = System.Windows.Forms.View.Details;
            // 
            // functionNameColumnHeader
            // 
            this.functionNameColumnHeader.Text = "Name";
            this.functionNameColumnHeader.Width = 160;
            // 
            // functionTypeColumnHeader
            // 
            this.functionTypeColumnHeader.Text = "Type";
            this.functionTypeColumnHeader.Width = 70;
            // 
            // functionParametersColumnHeader
            // 
            this.functionParametersColumnHeader.Text = "Parameters";
            this.functionParametersColumnHeader.Width = 140;
            // 
            // functionDescriptionColumnHeader
            // 
            this.functionDescriptionColumnHeader.Text = "Description";
            this.functionDescriptionColumnHeader.Width = 180;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 292);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Events:";
            // 
            // EventsListView
            // 
            this.EventsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EventsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.eventNameColumnHeader,
            this.eventTypeColumnHeader,
            this.eventDescriptionColumnHeader});
            this.EventsListView.FullRowSelect = true;
            this.EventsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.EventsListView.Location = new System.Drawing.Point(15, 308);
            this.EventsListView.Name = "EventsListView";
            this.EventsListView.Size = new System.Drawing.Size(557, 150);
            this.EventsListView.TabIndex = 11;
            this.EventsListView.UseCompatibleStateImageBehavior = false;
            this.EventsListView.View = System.Windows.Forms.View.Details;
            // 
            // eventNameColumnHeader
            // 
            this.eventNameColumnHeader.Text = "Name";
            this.eventNameColumnHeader.Width = 160;
            // 
            // eventTypeColumnHeader
            // 
            this.eventTypeColumnHeader.Text = "Type";
            this.eventTypeColumnHeader.Width = 70;
            // 
            // eventDescriptionColumnHeader
            // 
            this.eventDescriptionColumnHeader.Text = "Description";
            this.eventDescriptionColumnHeader.Width = 320;
            // 
            // OKbutton
            // 
            this.OKbutton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.Location = new System.Drawing.Point(255, 466);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 12;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            // 
            // ModuleInfoDialog
            // 
            this.AcceptButton = this.OKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.OKbutton;
            this.ClientSize = new System.Drawing.Size(584, 501);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.EventsListView);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.FunctionsListView);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DescriptionTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.AuthorLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "ModuleInfoDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Module";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
