namespace Telbetec.FiscalPrinterService.Communication
{
    using System.Collections.Generic;
    using Configuration;
    using global::Telbetec.FiscalPrinterComm;
    using System.ComponentModel;

    /// <CreationDate>2016-04-29</CreationDate>
    internal sealed class CommunicationWorkerDialogue<ValT, CfgT> : CommunicationWorkerDialogue<ValT>
    {
        /// <summary>
        /// The base delegates are passed as null, so only these two fields carry the work, and
        /// OnExecuteWorker is overridden to call them with Settings added.
        /// </summary>
        private readonly ParametrisedCommunucationWork2 parametrisedCommunucationWorker;
        private readonly ReturnValueCommunucationWork2 returnValueCommunucationWorker;

        public CommunicationWorkerDialogue(ApplicationConfiguration configuration, ParametrisedCommunucationWork2 communucationWorker, ValT arguments, CfgT settings)
            : base(configuration, (CommunicationWorkerDialogue<ValT>.ParametrisedCommunucationWork)null, arguments)
        {
            this.Settings = settings;
            this.parametrisedCommunucationWorker = communucationWorker;
        }

        /// <summary>
        /// The argument stays default(ValT) here, because ValT is the return type of this worker.
        /// </summary>
        public CommunicationWorkerDialogue(ApplicationConfiguration configuration, ReturnValueCommunucationWork2 communucationWorker, CfgT settings)
            : base(configuration, (CommunicationWorkerDialogue<ValT>.ReturnValueCommunucationWork)null)
        {
            this.Settings = settings;
            this.returnValueCommunucationWorker = communucationWorker;
        }

        public CfgT Settings
        {
            get;
        }

        protected override void OnExecuteWorker(FiscalPrinter printer, BackgroundWorker activeWorker, ValT argument)
        {
            // Exactly one of the two fields is set, depending on which constructor was used.
            if (this.returnValueCommunucationWorker == null)
            {
                this.parametrisedCommunucationWorker(printer, activeWorker, this.ErrorList, argument, this.Settings);
            }
            else
            {
                this.Value = this.returnValueCommunucationWorker(printer, activeWorker, this.ErrorList, this.Settings);
            }
        }

        public delegate void ParametrisedCommunucationWork2(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, ValT argument, CfgT settings);

        public delegate ValT ReturnValueCommunucationWork2(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, CfgT settings);
    }
}
