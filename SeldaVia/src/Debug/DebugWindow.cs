using System;
using System.Windows.Forms;

namespace SeldaVia.Debug
{
    /// <summary>
    /// Window that shows the trace lines of the program (the workers' "DM - …" lines among them).
    /// Closing it only hides it, so the listener that writes to it stays valid.
    /// </summary>
    internal partial class DebugWindow : Form
    {
        public DebugWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a line; callable from any thread.
        /// </summary>
        public void WriteLine(string message)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(WriteLine), message);
                return;
            }
            textBoxOutput.AppendText(message + Environment.NewLine);
        }

        private void DebugWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
