/*
 * Starts the Windows Forms app with visual styles and GDI text rendering, then runs a
 * SkalarkiDriver window until it closes.
 */
using System;
using System.Windows.Forms;

namespace AlneVik
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
   
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SkalarkiDriver());
        }
    }
 }
