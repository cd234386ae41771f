namespace AlneVik
{
    partial class SkalarkiDriver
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
            if (disposing)
            {
                Stop();
            }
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
            this.lblSimulator = new System.Windows.Forms.Label();
            this.lblServer1 = new System.Windows.Forms.Label();
            this.lblServer2 = new System.Windows.Forms.Label();
            this.lblAircraftSet = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSimulator
            // 
            this.lblSimulator.AutoSize = true;
            this.lblSimulator.Location = new System.Drawing.Point(12, 15);
            this.lblSimulator.Name = "lblSimulator";
            this.lblSimulator.Size = new System.Drawing.Size(120, 13);
            this.lblSimulator.TabIndex = 0;
            this.lblSimulator.Text = "Simulator: not connected";
            // 
            // lblServer1
            // 
            this.lblServer1.AutoSize = true;
            this.lblServer1.Location = new System.Drawing.Point(12, 40);
            this.lblServer1.Name = "lblServer1";
            this.lblServer1.Size = new System.Drawing.Size(120, 13);
            this.lblServer1.TabIndex = 1;
            this.lblServer1.Text = "Server 1: not connected";
            // 
            // lblServer2
            // 
            this.lblServer2.AutoSize = true;
            this.lblServer2.Location = new System.Drawing.Point(12, 65);
            this.lblServer2.Name = "lblServer2";
            this.lblServer2.Size = new System.Drawing.Size(120, 13);
            this.lblServer2.TabIndex = 2;
            this.lblServer2.Text = "Server 2: not used";
            // 
            // lblAircraftSet
            // 
            this.lblAircraftSet.AutoSize = true;
            this.lblAircraftSet.Location = new System.Drawing.Point(12, 90);
            this.lblAircraftSet.Name = "lblAircraftSet";
            this.lblAircraftSet.Size = new System.Drawing.Size(120, 13);
            this.lblAircraftSet.TabIndex = 3;
            this.lblAircraftSet.Text = "Aircraft set: ASOBO";
            // 
            // SkalarkiDriver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 118);
            this.Controls.Add(this.lblSimulator);
            this.Controls.Add(this.lblServer1);
            this.Controls.Add(this.lblServer2);
            this.Controls.Add(this.lblAircraftSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SkalarkiDriver";
            this.Text = "AlneVik";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSimulator;
        private System.Windows.Forms.Label lblServer1;
        private System.Windows.Forms.Label lblServer2;
        private System.Windows.Forms.Label lblAircraftSet;
    }
}
