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
