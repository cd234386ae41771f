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
        /// <summary>
        /// Older text is dropped once the window holds more than this many characters.
        /// </summary>
        private const int MaxTextLength = 200000;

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
            if (textBoxOutput.TextLength > MaxTextLength)
            {
                textBoxOutput.Text = textBoxOutput.Text.Substring(textBoxOutput.TextLength - MaxTextLength / 2);
            }
            textBoxOutput.AppendText(string.Format("{0:HH:mm:ss.fff} {1}{2}", DateTime.Now, message, Environment.NewLine));
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            textBoxOutput.Clear();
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
