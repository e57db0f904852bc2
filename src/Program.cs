/*
 * Launches FormTryMole as the main window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace Trymole
{
    static class Program
    {
        /// <summary>
        /// point d'entrée de l'application
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormTryMole());
        }
    }
}
