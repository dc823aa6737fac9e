/*
 * Handles the end-fiscal-receipt button by asking the worker to end the receipt and passing its
 * result, with a message key, to DisplayResult.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Atrip.Utilities;
using Atrip.Utilities.UserInterface;

using Telbetec.FiscalPrinterService.Communication;
using Telbetec.FiscalPrinterService.Configuration;

using Telbetec.FiscalPrinterComm;

namespace Telbetec.FiscalPrinterService
{
	internal sealed partial class MainDialogue : Form, ITranslationSource
	{

		private void SendEndFiscalReceiptCommandButton_Click(object sender, EventArgs e)
		{
			// The click handler waits here for the worker's result, so the form does not respond
			// until the call returns.
			CommunicationResult result = worker.EndFiscalReceipt();
			DisplayResult(result, "EndFiscalReceiptMessage");
		}
	}
}
