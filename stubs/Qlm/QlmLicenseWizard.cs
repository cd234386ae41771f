// Stand-in for the licence library's activation wizard (QlmControls; the library is not served
// here). It asks for an activation key and refuses every key: it activates nothing.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QLM;

namespace QlmControls
{
    public class QlmLicenseWizard : Form
    {
        public QlmLicenseWizard()
        {
            Text = "Licence activation";
            ClientSize = new Size(420, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            qlmWizardControl = new QlmWizardControl { Dock = DockStyle.Fill };
            Controls.Add(qlmWizardControl);
        }

        public QlmWizardControl qlmWizardControl { get; }

        /// <summary>
        /// Looks for the wizard's settings file; a missing file is reported in <paramref name="error"/>.
        /// </summary>
        public bool LoadSettings(string settingsFile, out string error)
        {
            if (string.IsNullOrEmpty(settingsFile) || !File.Exists(settingsFile))
            {
                error = "Settings file not found: " + settingsFile;
                return false;
            }
            error = string.Empty;
            return true;
        }
    }

    /// <summary>
    /// The wizard's page: an activation key box and an Activate button that the validator refuses.
    /// </summary>
    public class QlmWizardControl : UserControl
    {
        private readonly TextBox keyTextBox = new TextBox { Location = new Point(12, 36), Width = 300 };
        private readonly Button activateButton = new Button { Location = new Point(320, 34), Text = "Activate" };
        private readonly Label statusLabel = new Label { Location = new Point(12, 70), Size = new Size(396, 60) };

        /// <summary>
        /// Lays out the page once the settings are loaded.
        /// </summary>
        public void PostInitialize()
        {
            Controls.Clear();
            Controls.Add(new Label { Location = new Point(12, 12), AutoSize = true, Text = "Activation key:" });
            Controls.Add(keyTextBox);
            Controls.Add(activateButton);
            Controls.Add(statusLabel);
            statusLabel.Text = "Not activated.";
            activateButton.Click -= Activate;
            activateButton.Click += Activate;
        }

        private void Activate(object sender, EventArgs e)
        {
            var validator = new LicenseValidator();
            bool needsActivation = false;
            string reason = string.Empty;
            validator.ValidateLicenseAtStartup(Environment.MachineName, ref needsActivation, ref reason);
            statusLabel.Text = "Key refused. " + reason;
        }
    }
}
