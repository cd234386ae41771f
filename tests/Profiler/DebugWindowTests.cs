/*
 * Opens the main window's Debug window through its menu item, writes trace lines before and after
 * closing it, and checks that both lines show once it is reopened, then removes the debug
 * listeners and disposes the window.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using SeldaVia.Debug;
using Xunit;
using static SeldaVia.Tests.Dialogs.DialogsTestKit;

namespace SeldaVia.Tests.Profiler
{
    [Collection("Profiler")]
    public class DebugWindowTests : IDisposable
    {
        private readonly ProfilerEnvironment env = new ProfilerEnvironment();

        public void Dispose()
        {
            env.Dispose();
        }

        /// <summary>
        /// The main window's Debug window shows the program's trace lines as they are written;
        /// closed, it only hides, and opens again with the lines written meanwhile.
        /// </summary>
        [Fact]
        public void TheDebugWindowShowsTheTraceLinesAndKeepsThemWhileClosed()
        {
            DebugWindow window = null;
            using (var form = new MainForm())
            {
                try
                {
                    var menu = Field<ToolStripMenuItem>(form, "debugWindowToolStripMenuItem");
                    menu.PerformClick();
                    // The menu click opened exactly one DebugWindow.
                    window = Application.OpenForms.OfType<DebugWindow>().Single();
                    Trace.WriteLine("DM - first");
                    window.Close();
                    // This line is written while the window is closed.
                    Trace.WriteLine("DM - second");
                    menu.PerformClick();

                    // The same instance is visible again, since the close only hid it.
                    Assert.True(window.Visible);
                    Assert.Contains("DM - first" + Environment.NewLine + "DM - second" + Environment.NewLine, Field<TextBox>(window, "textBoxOutput").Text);
                }
                finally
                {
                    // ToList copies the listeners first, because removing them while enumerating
                    // the live collection would fail.
                    Trace.Listeners.OfType<DebugListener>().ToList().ForEach(Trace.Listeners.Remove);
                    // The window is null when the menu click failed to open it.
                    window?.Dispose();
                }
            }
        }
    }
}
