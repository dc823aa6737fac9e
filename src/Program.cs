/*
 * Starts the application: opens the stored settings, sets up Windows Forms rendering and runs the
 * main dialogue, disposing the settings when that window closes.
 */
namespace Telbetec.FiscalPrinterService
{
	using System;
	using System.Windows.Forms;
	using Properties;

	internal static class Program
	{
		#region Auxiliary Methods

		[STAThread]
		private static void Main()
		{
			using var configuration = new Configuration.ApplicationConfiguration();
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainDialogue(configuration));
		}

		#endregion
	}
}
