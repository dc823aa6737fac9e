using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Telbetec.FiscalPrinterComm;
using Telbetec.FiscalPrinterService.Configuration;
using System.Globalization;
using System.Threading;
using Atrip.Utilities;

namespace Telbetec.FiscalPrinterService.Communication
{
    /// <summary>
    /// Runs each printer job on a background worker behind a modal CommunicationWorkerDialogue and
    /// returns the dialogue's status with the collected ErrorInformation list. Worker methods
    /// record printer failures in errorList instead of throwing; a missing translation text throws
    /// InvalidOperationException instead.
    /// </summary>
    internal sealed partial class CommunicationWorker
    {

        public CommunicationResult SendUnsentMessages()
        {
            using (var dialogue = new CommunicationWorkerDialogue<object>(this.configuration, this.Worker_RegisterUnsentMessages, null))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S4055:Literals should not be passed as localized parameters", Justification = "false positive, the text is for resource manager")]
        private void Worker_RegisterUnsentMessages(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, object e)
        {
            int result = printer.SendSimpleCommand(SimpleCommand.RegisterUnsentDataMessages);
            this.Worker_DisplayProgress(result, printer, worker, errorList, "RegisteringMessages");
        }
    }
}
