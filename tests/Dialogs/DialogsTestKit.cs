using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SeldaVia.Tests.Dialogs
{
    /// <summary>
    /// Reaches a window's designer fields, so a test works its controls and, through them, the
    /// window's own handlers, and runs the message loop while the panels' workers report.
    /// </summary>
    internal static class DialogsTestKit
    {
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Brings a grid's tab pages to the front and clicks the middle of one of its cells, as the
        /// mouse does.
        /// </summary>
        public static void ClickCell(DataGridView grid, int row, int column)
        {
            for (Control control = grid; control.Parent != null; control = control.Parent)
            {
                if (control is TabPage page)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            var cell = grid.GetCellDisplayRectangle(column, row, false);
            var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
            }
        }

        public static bool PumpUntil(Func<bool> condition, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(20);
            }
            return condition();
        }
    }
}
