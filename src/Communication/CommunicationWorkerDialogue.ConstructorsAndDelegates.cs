namespace Telbetec.FiscalPrinterService.Communication
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Windows.Forms;
    using Atrip.Utilities;
    using Configuration;
    using global::Telbetec.FiscalPrinterComm;

    /// <summary>Contains some basic work and definition of the show progress information to the user.</summary>
    /// <CreationDate>2016-09-27</CreationDate>
    internal partial class CommunicationWorkerDialogue<T> : Form
    {

        /// <summary>
        /// The arguments are passed to RunWorkerAsync in Load and reach the worker as e.Argument.
        /// </summary>
        public CommunicationWorkerDialogue(ApplicationConfiguration configuration, ParametrisedCommunicationWork communicationWorker, T arguments)
            : this(configuration)
        {
            this.parametrisedCommunicationWorker = communicationWorker;
            this.arguments = arguments;
        }

        /// <summary>
        /// arguments stays default(T), because T is the worker's return type, stored in Value.
        /// </summary>
        public CommunicationWorkerDialogue(ApplicationConfiguration configuration, ReturnValueCommunicationWork communicationWorker)
            : this(configuration)
        {
            this.returnValueCommunicationWorker = communicationWorker;
        }

        /// <summary>The method is called from background thread after printer is connected. After the method this worker disconnects from printer.</summary>
        /// <param name="printer">The opened printer.</param>
        /// <param name="worker">The back ground worker callback to update progress and detect cancellations.</param>
        /// <param name="errorList">The list of errors that have occurred during method call.</param>
        /// <param name="argument">The custom defined parameter is any method defined parameter, the <typeparamref name="T"/> allows for any type.</param>
        public delegate void ParametrisedCommunicationWork(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, T argument);

        /// <summary>The method is called from background thread after printer is connected. After the method this worker disconnects from printer.</summary>
        /// <param name="printer">The opened printer.</param>
        /// <param name="worker">The back ground worker callback to update progress and detect cancellations.</param>
        /// <param name="errorList">The list of errors that have occurred during method call.</param>
        public delegate T ReturnValueCommunicationWork(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList);

        /// <summary>Gets the error list occurred during communication.</summary>
        /// <value>The error list information.</value>
        public List<ErrorInformation> ErrorList { get; }

        /// <summary>
        /// Set only by the return-value worker; otherwise stays default(T).
        /// </summary>
        public T Value { get; protected set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }

                // The worker and timer are not in components, so they are disposed here.
                this.worker.Dispose();
                this.timer.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
