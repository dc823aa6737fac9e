/*
 * Starts the application by creating the configuration and running the main dialogue with it on an
 * STA thread, then disposes the configuration once the dialogue closes.
 */
using System;
using System.Windows.Forms;
using Telbetec.FiscalPrinterService.Configuration;

namespace Telbetec.FiscalPrinterService
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            using (ApplicationConfiguration configuration = new ApplicationConfiguration())
            {
                // Both visual-style calls must come before any window is created.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainDialogue(configuration));
            }
        }
    }
}
