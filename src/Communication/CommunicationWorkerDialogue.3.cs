namespace Telbetec.FiscalPrinterService.Communication
{
    using System.Collections.Generic;
    using Configuration;
    using global::Telbetec.FiscalPrinterComm;
    using System.ComponentModel;

    /// <CreationDate>2016-04-29</CreationDate>
    internal sealed partial class CommunicationWorkerDialogue<ValT, CfgT> : CommunicationWorkerDialogue<ValT>
    {
        /// <summary>
        /// The base delegates are passed as null, so only these two fields carry the work, and
        /// OnExecuteWorker is overridden to call them with Settings added.
        /// </summary>
        private readonly ParametrisedCommunucationWork2 parametrisedCommunucationWorker;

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

    }
}
