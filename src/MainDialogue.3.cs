/*
 * Part of the main window form, which also serves as a translation source; this part holds only a
 * static read-only lower date bound, fixed once per process.
 */
namespace Telbetec.FiscalPrinterService
{
	using System;
	using System.Windows.Forms;
	using Atrip.Utilities;
	using Atrip.Utilities.UserInterface;
	using Telbetec.FiscalPrinterComm;
	using Telbetec.FiscalPrinterService.Communication;
	using Telbetec.FiscalPrinterService.Configuration;
	using Properties;

	/// <summary>
	/// Represents the main dialogue for the application.
	/// </summary>
	internal sealed partial class MainDialogue : Form, ITranslationSource
	{
	}
}
