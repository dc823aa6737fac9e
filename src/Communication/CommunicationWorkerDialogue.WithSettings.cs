/*
 * Extends the progress dialogue with a settings object of type CfgT, which is handed to the
 * background task along with the printer, worker and error list. Each constructor passes a null
 * delegate to the base class and keeps its own delegate here. Because of that, the overridden
 * OnExecuteWorker chooses which delegate runs, not the base version. The result of a return-value
 * task goes into the inherited Value property.
 */
using Telbetec.FiscalPrinterComm;
using System.ComponentModel;
using System.Collections.Generic;
using Telbetec.FiscalPrinterService.Configuration;

namespace Telbetec.FiscalPrinterService.Communication
{
    internal sealed partial class CommunicationWorkerDialogue<ValT, CfgT> : CommunicationWorkerDialogue<ValT>
    {
        public delegate void ParametrisedCommunicationWork2(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, ValT argument, CfgT settings);
        public delegate ValT ReturnValueCommunicationWork2(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, CfgT settings);

        private readonly ReturnValueCommunicationWork2 returnValueCommunicationWorker;

        public CfgT Settings { get; }

        /// <summary>
        /// Runs on the worker thread. Only one of the two delegates is set, by whichever
        /// constructor ran. A null return-value delegate means the parametrised one runs, with the
        /// argument that the base class passed to RunWorkerAsync.
        /// </summary>
        protected override void OnExecuteWorker(FiscalPrinter printer, BackgroundWorker activeWorker, ValT argument)
        {
            if (returnValueCommunicationWorker == null)
            {
                parametrisedCommunicationWorker(printer, activeWorker, ErrorList, argument, Settings);
            }
            else
            {
                Value = returnValueCommunicationWorker(printer, activeWorker, ErrorList, Settings);
            }
        }

    }
}
