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
	internal sealed partial partial class MainDialogue : Form, ITranslationSource
	{

		[SuppressMessage("Maintainability", "CA1508:Avoid dead conditional code", Justification = "can not be avoided in using")]
		private void CheckBeforeExecution(object sender, CancelEventArgs e)
		{
			// Only port connections need settings before a command runs. Any answer other than OK
			// in the port dialog cancels the pending operation.
			if (configuration.ConnectionType != CommunicationProfileType.Port) {
				e.Cancel = false;
				return;
			}
			using (PortSettings dialog = new PortSettings(configuration, translator.UnderlyingTranslator)) {
				e.Cancel = !(dialog.ShowDialog(this) == DialogResult.OK);
			}
		}

		private void SendEndFiscalReceiptCommandButton_Click(object sender, EventArgs e)
		{
			CommunicationResult result = worker.EndFiscalReceipt();
			DisplayResult(result, "EndFiscalReceiptMessage");
		}
	}
}
