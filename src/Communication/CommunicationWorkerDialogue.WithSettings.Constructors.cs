/*
 * Extends the progress dialogue with a settings object of type CfgT. Each constructor hands the
 * base a null work delegate and keeps its own delegate type and the settings in this class
 * instead.
 */
namespace Telbetec.FiscalPrinterService.Communication
{
    using System.Collections.Generic;
    using Configuration;
    using global::Telbetec.FiscalPrinterComm;
    using System.ComponentModel;

    /// <CreationDate>2016-04-29</CreationDate>
    internal sealed partial class CommunicationWorkerDialogue<ValT, CfgT> : CommunicationWorkerDialogue<ValT>
    {
        private readonly ParametrisedCommunicationWork2 parametrisedCommunicationWorker;

        /// <summary>
        /// ValT is passed to the base both as the argument for the work and as the base's Value
        /// type, so the argument and the result share one type.
        /// </summary>
        public CommunicationWorkerDialogue(ApplicationConfiguration configuration, ParametrisedCommunicationWork2 communicationWorker, ValT arguments, CfgT settings)
            : base(configuration, null, arguments)
        {
            this.Settings = settings;
            this.parametrisedCommunicationWorker = communicationWorker;
        }

        /// <summary>
        /// This overload takes no argument; only the settings and the returning delegate are
        /// stored.
        /// </summary>
        public CommunicationWorkerDialogue(ApplicationConfiguration configuration, ReturnValueCommunicationWork2 communicationWorker, CfgT settings)
            : base(configuration, null)
        {
            this.Settings = settings;
            this.returnValueCommunicationWorker = communicationWorker;
        }

    }
}
