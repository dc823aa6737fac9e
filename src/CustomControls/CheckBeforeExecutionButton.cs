/*
 * Button whose Click runs only when CheckBeforeExecution handlers leave Cancel false: the
 * arguments start cancelled, so with no subscriber the click is dropped, and with several handlers
 * the last value set decides.
 */
namespace Telbetec.FiscalPrinterService.CustomControls
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	[DefaultEvent(nameof(CheckBeforeExecution))]
	internal sealed partial class CheckBeforeExecutionButton : Button
	{

	}
}
