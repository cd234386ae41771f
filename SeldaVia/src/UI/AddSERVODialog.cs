/*
 * Collects a name, a target device and one of three fixed servo outputs, and hands them to the
 * caller as a new SERVO through the SERVO property. The existing servos are used only to check
 * that the name is unique. The three device workers are used only by Test, which drives the chosen
 * output on a connected device through a temporary SERVO. Add checks the name, its uniqueness, the
 * device and then the output, stopping at the first failure with a warning and focus on that
 * control. On success it sets DialogResult to OK and closes, while Cancel closes through its own
 * DialogResult and leaves SERVO null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SeldaVia.Profiler;
using SeldaVia.IO;

namespace SeldaVia.UI
{
    /// <summary>
    /// UI for SERVO (SERVOMOTOR) creation
    /// </summary>
    internal class AddSERVODialog : Form
    {
        /// <summary>
        /// Compared by name in Add, so it must be non-null, since Array.Find throws on a null
        /// array.
        /// </summary>
        private SERVO[] _servos;
        /// <summary>
        /// Any of the three workers may be null, and Test reports a null worker the same way as a
        /// disconnected one.
        /// </summary>
        private DeviceWorker _mip;
        private DeviceWorker _pedestal;
        private DeviceWorker _overhead;
        private XmlConfiguration _configuration;

        private IContainer components;
        private Button TestButton;
        private ComboBox DeviceComboBox;
        private Label label2;
        private TextBox textBox1;
        private Label label1;
        private Button CancellButton;
        private Button AddButton;
        private ComboBox Servo_comboBox;
        private Label label4;

        /// <summary>
        /// The device list is always MIP, Pedestal, Overhead, and index 0 is preselected. No servo
        /// output is preselected, so the user must pick one.
        /// </summary>
        public AddSERVODialog(XmlConfiguration configuration, SERVO[] servos, DeviceWorker mip, DeviceWorker pedestal, DeviceWorker overhead)
        {
            // Must run first, because it creates the combo boxes that are filled below and wires
            // their handlers.
            InitializeComponent();

            _servos = servos;
            _mip = mip;
            _pedestal = pedestal;
            _configuration = configuration;
            _overhead = overhead;

            DeviceComboBox.Items.Add(DeviceType.Mip);
            DeviceComboBox.Items.Add(DeviceType.Pedestal);
            DeviceComboBox.Items.Add(DeviceType.Overhead);
            // The handler is already wired at this point, so this raises SelectedIndexChanged once
            // during construction.
            DeviceComboBox.SelectedIndex = 0;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DeviceComboBox.SelectedIndex == -1)
                return;

            DeviceType device = (DeviceType)DeviceComboBox.SelectedItem;
            switch (device)
            {
                case DeviceType.Pedestal:
                    { var obj = _configuration.PedestalDevice; break; }
                case DeviceType.Overhead:
                    { var obj = _configuration.OverheadDevice; break; }
                case DeviceType.Mip:
                    { var obj = _configuration.MipDevice; break; }
            }
        }

        /// <summary>
        /// Runs a test on a temporary, unnamed SERVO bound to the live worker. It is never added to
        /// the configuration.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Checks
            if (DeviceComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(this, "No device selected.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DeviceComboBox.Focus();

                return;
            }
            if (Servo_comboBox.SelectedIndex == -1)
            {
                MessageBox.Show(this, "No output selected.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Servo_comboBox.Focus();

                return;
            }

            // Stays null if the device matches no case, and the connection check below then
            // reports it as not connected.
            DeviceWorker worker = null;
            // The cast holds because DeviceComboBox is a DropDownList holding only the three
            // DeviceType values added in the constructor.
            DeviceType device = (DeviceType)DeviceComboBox.SelectedItem;
            switch (device)
            {
                case DeviceType.Pedestal:
                    worker = _pedestal; break;
                case DeviceType.Overhead:
                    worker = _overhead; break;
                case DeviceType.Mip:
                    worker = _mip; break;
            }

            // A panel with no worker is treated the same as a disconnected one.
            if (worker == null || !worker.IsConnected)
            {
                MessageBox.Show(this, "Device is not connected.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // OutputIndex is the list position: 0 Accu Press, 1 Left Brake, 2 Right Brake.
            // Reordering those items changes the output that is driven.
            SERVOTestDialog dlg = new SERVOTestDialog(new SERVO()
            {
                Device = (DeviceType)DeviceComboBox.SelectedItem,
                OutputIndex = Servo_comboBox.SelectedIndex,
                Worker = worker
            });
            // The test dialog is modal over this one, so Add and Cancel can't be pressed until it
            // closes.
            dlg.ShowDialog(this);
        }

        /// <summary>
        /// Null unless Add succeeded. The caller reads it after a DialogResult of OK.
        /// </summary>
        public SERVO SERVO { get; private set; }

        /// <summary>
        /// Each rejected entry leaves the dialog open with SERVO still null, so the user can
        /// correct it and press Add again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The trimmed name is written back, so the box shows exactly what gets stored.
            string name = textBox1.Text.Trim();
            textBox1.Text = name;

            // Checks
            if (name.Length == 0)
            {
                MessageBox.Show(this, "Entered name is invalid.", 
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox1.Focus();

                return;
            }
            // The uniqueness check is an exact, case-sensitive match against the existing servos.
            if (Array.Find(_servos, (SERVO o) => o.Name == name) != null)
            {
                MessageBox.Show(this, "Entered name is not unique.", 
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox1.Focus();

                return;
            }

            if (DeviceComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(this, "No device selected.", 
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DeviceComboBox.Focus();

                return;
            }
            if (Servo_comboBox.SelectedIndex == -1)
            {
                MessageBox.Show(this, "No output selected.", 
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Servo_comboBox.Focus();

                return;
            }

            // Unlike the test SERVO, this one carries no Worker and has DeviceAddress 0.
            SERVO = new SERVO()
            {
                Name = name,
                Device = (DeviceType)DeviceComboBox.SelectedItem,
                DeviceAddress = 0,
                OutputIndex = Servo_comboBox.SelectedIndex
            };

            // On a modal form this ends ShowDialog with OK for the caller, who then reads SERVO.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Disposes the container only on an explicit Dispose, and base.Dispose then releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout and wires Test to button3_Click and Add to button1_Click. Both
        /// combo boxes are DropDownList, so only listed items can be chosen. Cancel has no Click
        /// handler and closes only through its DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.TestButton = new Button();
            this.DeviceComboBox = new ComboBox();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.CancellButton = new Button();
            this.AddButton = new Button();
            this.Servo_comboBox = new ComboBox();
            this.label4 = new Label();
            this.SuspendLayout();
            // 
            // TestButton
            // 
            this.TestButton.Location = new Point(77, 162);
            this.TestButton.Name = "TestButton";
            this.TestButton.Size = new Size(75, 23);
            this.TestButton.TabIndex = 6;
            this.TestButton.Text = "Test...";
            this.TestButton.UseVisualStyleBackColor = true;
            this.TestButton.Click += new EventHandler(this.button3_Click);
            // 
            // DeviceComboBox
            // 
            this.DeviceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DeviceComboBox.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DeviceComboBox.FormattingEnabled = true;
            this.DeviceComboBox.Location = new Point(77, 71);
            this.DeviceComboBox.Name = "DeviceComboBox";
            this.DeviceComboBox.Size = new Size(140, 24);
            this.DeviceComboBox.TabIndex = 12;
            this.DeviceComboBox.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(27, 76);
            this.label2.Name = "label2";
            this.label2.Size = new Size(44, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Device:";
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new Point(77, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(160, 23);
            this.textBox1.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(33, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Name:";
            // 
            // CancellButton
            // 
            this.CancellButton.Anchor = AnchorStyles.Bottom;
            this.CancellButton.DialogResult = DialogResult.Cancel;
            this.CancellButton.Location = new Point(162, 228);
            this.CancellButton.Name = "CancellButton";
            this.CancellButton.Size = new Size(75, 23);
            this.CancellButton.TabIndex = 16;
            this.CancellButton.Text = "Cancel";
            this.CancellButton.UseVisualStyleBackColor = true;
            // 
            // AddButton
            // 
            this.AddButton.Anchor = AnchorStyles.Bottom;
            this.AddButton.Location = new Point(77, 228);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new Size(75, 23);
            this.AddButton.TabIndex = 17;
            this.AddButton.Text = "Add";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new EventHandler(this.button1_Click);
            // 
            // Servo_comboBox
            // 
            this.Servo_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Servo_comboBox.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Servo_comboBox.FormattingEnabled = true;
            this.Servo_comboBox.Items.AddRange(new object[] {
                "Accu Press",
                "Left Brake",
                "Right Brake"});
            this.Servo_comboBox.Location = new Point(77, 116);
            this.Servo_comboBox.Name = "Servo_comboBox";
            this.Servo_comboBox.Size = new Size(140, 24);
            this.Servo_comboBox.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(33, 121);
            this.label4.Name = "label4";
            this.label4.Size = new Size(38, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Servo:";
            // 
            // AddSERVODialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 272);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Servo_comboBox);
            this.Controls.Add(this.TestButton);
            this.Controls.Add(this.DeviceComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CancellButton);
            this.Controls.Add(this.AddButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddSERVODialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add SERVO";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
