namespace SeldaVia.UI
{
    partial class SERVOTestDialog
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

        private System.Windows.Forms.Label TestServoLabel;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        private void InitializeComponent()
        {
            this.TestServoLabel = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            this.testServo_TrackBar = new System.Windows.Forms.TrackBar();
            this.MinUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MaxUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.testServo_TrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // TestServoLabel
            // 
            this.TestServoLabel.AutoSize = true;
            this.TestServoLabel.Location = new System.Drawing.Point(158, 9);
            this.TestServoLabel.Name = "TestServoLabel";
            this.TestServoLabel.Size = new System.Drawing.Size(78, 13);
            this.TestServoLabel.TabIndex = 6;
            this.TestServoLabel.Text = "Servo Position:";
            // 
            // OKbutton
            // 
            this.OKbutton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OKbutton.Location = new System.Drawing.Point(161, 87);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 5;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // testServo_TrackBar
            // 
            this.testServo_TrackBar.LargeChange = 10;
            this.testServo_TrackBar.Location = new System.Drawing.Point(12, 34);
            this.testServo_TrackBar.Maximum = 150;
            this.testServo_TrackBar.Name = "testServo_TrackBar";
            this.testServo_TrackBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.testServo_TrackBar.Size = new System.Drawing.Size(370, 45);
            this.testServo_TrackBar.SmallChange = 2;
            this.testServo_TrackBar.TabIndex = 16;
            this.testServo_TrackBar.TickFrequency = 2;
            this.testServo_TrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.testServo_TrackBar.Value = 75;
            this.testServo_TrackBar.ValueChanged += new System.EventHandler(this.testServo_TrackBar_ValueChanged);
            // 
            // MinUpDown
            // 
            this.MinUpDown.Location = new System.Drawing.Point(21, 69);
            this.MinUpDown.Maximum = new decimal(new int[] {
            280,
            0,
            0,
            0});
            this.MinUpDown.Name = "MinUpDown";
            this.MinUpDown.Size = new System.Drawing.Size(49, 20);
            this.MinUpDown.TabIndex = 17;
            this.MinUpDown.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.MinUpDown.Visible = false;
            this.MinUpDown.ValueChanged += new System.EventHandler(this.LeftOffsetUpDown_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Min";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(345, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Max";
            // 
            // MaxUpDown
            // 
            this.MaxUpDown.Location = new System.Drawing.Point(320, 69);
            this.MaxUpDown.Maximum = new decimal(new int[] {
            280,
            0,
            0,
            0});
            this.MaxUpDown.Name = "MaxUpDown";
            this.MaxUpDown.Size = new System.Drawing.Size(49, 20);
            this.MaxUpDown.TabIndex = 19;
            this.MaxUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.MaxUpDown.Visible = false;
            this.MaxUpDown.ValueChanged += new System.EventHandler(this.MaxUpDown_ValueChanged);
            // 
            // SERVOTestDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 122);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MaxUpDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MinUpDown);
            this.Controls.Add(this.testServo_TrackBar);
            this.Controls.Add(this.TestServoLabel);
            this.Controls.Add(this.OKbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SERVOTestDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SERVO_test";
            ((System.ComponentModel.ISupportInitialize)(this.testServo_TrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TrackBar testServo_TrackBar;
        private System.Windows.Forms.NumericUpDown MinUpDown;
        private System.Windows.Forms.NumericUpDown MaxUpDown;
    }
}
