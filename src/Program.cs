/*
 * Runs MainForm's message loop on an STA thread until the window closes.
 */
using System;
using System.Windows.Forms;

namespace RegisterMaschine
{
    static class Program
    {
        /// <summary>
        /// Starts the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
