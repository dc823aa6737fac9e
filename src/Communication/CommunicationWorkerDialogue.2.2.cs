namespace Telbetec.FiscalPrinterService.Communication
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Windows.Forms;
    using Synovex.Utilities;
    using Configuration;
    using global::Telbetec.FiscalPrinterComm;

    /// <summary>Contains some basic work and definition of the show progress informatio to the user.</summary>
    /// <CreationDate>2016-09-27</CreationDate>
    internal class CommunicationWorkerDialogue<T> : Form
    {
        private readonly T arguments;
        private readonly ApplicationConfiguration configuration;
        private readonly ParametrisedCommunucationWork parametrisedCommunucationWorker;
        private readonly ReturnValueCommunucationWork returnValueCommunucationWorker;
        private readonly Timer timer;
        private readonly BackgroundWorker worker;
        private ITranslationTextLoader translator;
        private IContainer components;
        private ProgressBar communicationProgressBar;
        private Button abortButton;
        private Label progressLabel;

        /// <summary>
        /// The arguments are passed to RunWorkerAsync in Load and reach the worker as e.Argument.
        /// </summary>
        public CommunicationWorkerDialogue(ApplicationConfiguration configuration, ParametrisedCommunucationWork communucationWorker, T arguments)
            : this(configuration)
        {
            this.parametrisedCommunucationWorker = communucationWorker;
            this.arguments = arguments;
        }

        /// <summary>
        /// arguments stays default(T), because T is the worker's return type, stored in Value.
        /// </summary>
        public CommunicationWorkerDialogue(ApplicationConfiguration configuration, ReturnValueCommunucationWork communucationWorker)
            : this(configuration)
        {
            this.returnValueCommunucationWorker = communucationWorker;
        }

        /// <summary>The method is called from background thread after printer is connected. After method tis worker disconnects from printer.</summary>
        /// <param name="printer">The opened printer.</param>
        /// <param name="worker">The back ground worker callback to update progress and detect cancellations.</param>
        /// <param name="errorList">The list of erorrs that have occured during method call.</param>
        /// <param name="argument">The custom defined parameter is any method defined parameter, the <typeparamref name="T"/> allows for any type.</param>
        public delegate void ParametrisedCommunucationWork(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, T argument);

        /// <summary>The method is called from background thread after printer is connected. After method tis worker disconnects from printer.</summary>
        /// <param name="printer">The opened printer.</param>
        /// <param name="worker">The back ground worker callback to update progress and detect cancellations.</param>
        /// <param name="errorList">The list of erorrs that have occured during method call.</param>
        public delegate T ReturnValueCommunucationWork(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList);

        /// <summary>
        /// When true, the printer shows the date and time before and after the work.
        /// </summary>
        public bool DisplayTime { get; set; } = true;

        /// <summary>Gets the error list occured during communication.</summary>
        /// <value>The error list information.</value>
        public List<ErrorInformation> ErrorList { get; }

        /// <summary>
        /// Set only by the return-value worker; otherwise stays default(T).
        /// </summary>
        public T Value { get; protected set; }

        [SuppressMessage("Microsoft.Mobility", "CA1601:DoNotUseTimersThatPreventPowerStateChanges", Justification = "Executed only once and this is the ideal time")]
        private CommunicationWorkerDialogue(ApplicationConfiguration configuration)
        {
            // The error list starts with room for 64 entries.
            this.InitializeComponent();

            this.ErrorList = new List<ErrorInformation>(64);
            this.worker = new BackgroundWorker();
            this.timer = new Timer();
            this.configuration = configuration;

            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;

            this.worker.DoWork += this.Worker_DoWork;
            this.worker.ProgressChanged += this.Worker_ProgressChanged;
            this.worker.RunWorkerCompleted += this.Worker_RunWorkerCompleted;
            this.timer.Tick += this.Timer_Tick;
            // The window stays at opacity 0 until this interval has passed after Load, so
            // operations shorter than 500 ms never show the dialogue.
            this.timer.Interval = CommunicationWorkerGuiConfig.ShowProgressWindowTimeAfter;

            this.progressLabel.Text = null;
        }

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

        /// <summary>The method is called from background thread after printer is connected. After method tis worker disconnects from printer.</summary>
        /// <param name="printer">The opened printer.</param>
        /// <param name="activeWorker">The back ground worker callback to update progress and detect cancellations.</param>
        /// <param name="argument">The custom defined parameter is any method defined parameter.</param>
        protected virtual void OnExecuteWorker(FiscalPrinter printer, BackgroundWorker activeWorker, T argument)
        {
            // Exactly one delegate is set, chosen by the constructor.
            if (this.returnValueCommunucationWorker == null)
            {
                this.parametrisedCommunucationWorker(printer, activeWorker, this.ErrorList, argument);
            }
            else
            {
                this.Value = this.returnValueCommunucationWorker(printer, activeWorker, this.ErrorList);
            }
        }

        private void AbortButton_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending; the work delegate has to poll it and
            // stop. The button is disabled to prevent a second click, and its text changes only
            // when a translation exists.
            this.worker.CancelAsync();
            this.abortButton.Enabled = false;
            string text;

            if (this.translator == null || !this.translator.TryGetText("Worker", "AbortingButton", out text))
            {
                return;
            }

            this.abortButton.Text = text;
        }

        private FiscalPrinter Connect(out ErrorInformation errorInformation)
        {
            // Cancellation is not offered while connecting.
            var state = new WorkerUserState(this.GetText("ConnectingProgress", "Connecting..."), false);
            this.worker.ReportProgress(-1, state);

            FiscalPrinter printer;
            int errorCode;
            string libraryErrorText;
            string systemErrorMessage;

            switch (this.configuration.ConnectionType)
            {
                case CommunicationType.USB:
                    FiscalPrinter.TryConnectUsb(this.configuration.SerialPort, out printer, out errorCode, out libraryErrorText, out systemErrorMessage);
                    break;
                case CommunicationType.RS232:
                    FiscalPrinter.TryConnectRS232(this.configuration.SerialPort, this.configuration.SerialSpeed, (byte)this.configuration.LinkAddress, out printer, out errorCode, out libraryErrorText, out systemErrorMessage);
                    break;
                case CommunicationType.TCP:
                    FiscalPrinter.TryConnectTcp(this.configuration.HostAddress, out printer, out errorCode, out libraryErrorText, out systemErrorMessage);
                    break;
                default:
                    // An unknown connection type throws on the worker thread, which ends the
                    // dialogue with DialogResult.Yes.
                    throw new InvalidOperationException();
            }

            if (printer != null)
            {
                errorInformation = null;
                return printer;
            }

            // With no printer object, the error is built from the codes returned by the connect
            // call.
            errorInformation = new ErrorInformation(errorCode, libraryErrorText, systemErrorMessage);
            return null;
        }

        private string GetText(string msgName, string msgTxt)
        {
            string msgTrans;
            // The English default is used when the owner supplies no translator or the key is
            // missing.
            if (this.translator == null || !this.translator.TryGetText("Worker", msgName, out msgTrans))
            {
                return msgTxt;
            }

            return msgTrans;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stopped on the first tick, so the window is revealed only once.
            this.timer.Stop();
            this.Opacity = 100;
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The list is cleared so a rerun does not carry earlier
            // errors.
            this.ErrorList.Clear();

            // A null printer is allowed in using; Dispose is then skipped.
            using (var printer = this.Connect(out ErrorInformation errorInformation))
            {
                if (printer == null)
                {
                    this.ErrorList.Add(errorInformation);
                    return;
                }

                if (this.DisplayTime)
                {
                    printer.DisplayDateAndTime();
                }

                // Clears the label and disables Abort; the work delegate reports its own progress
                // states.
                var state = new WorkerUserState(string.Empty, false);
                this.worker.ReportProgress(-1, state);
                this.OnExecuteWorker(printer, this.worker, (T)e.Argument);

                if (this.DisplayTime)
                {
                    printer.DisplayDateAndTime();
                }

                this.worker.ReportProgress(-1, state);
                printer.CloseConnection();

                // Marks the run cancelled only if Abort was pressed. The work has finished by
                // then, and RunWorkerCompleted turns this into Abort.
                e.Cancel = this.worker.CancellationPending;
            }
        }

        private void Worker_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks closing while the worker runs, including a close by the user.
            // RunWorkerCompleted closes the form once the worker has stopped.
            e.Cancel = this.worker.IsBusy;
        }

        private void Worker_Load(object sender, EventArgs e)
        {
            // Without a translating owner, translator stays null and the built-in English texts
            // are used.
            if (this.Owner is ITranslationSource translated)
            {
                this.translator = translated.GetTranslator().UnderlyingTranslator;
                TranslateWindowsForm.TranslateDialogue(this, this.translator, "CommunicationWorkerDlg", "WindowCaption");
            }

            this.abortButton.Enabled = false;

            this.timer.Start();
            this.Opacity = 0;
            this.communicationProgressBar.Style = ProgressBarStyle.Marquee;

            // Started from Load, so progress and completion events are raised on this form's UI
            // thread.
            this.worker.RunWorkerAsync(this.arguments);
        }

        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState is WorkerUserState state)
            {
                this.progressLabel.Text = state.Message;
                // Abort is enabled only when the state allows it and no cancellation is pending.
                this.abortButton.Enabled = state.SupportCancelation && !this.worker.CancellationPending;
            }

            // A negative percentage means unknown progress and shows the marquee.
            if (e.ProgressPercentage < 0)
            {
                this.communicationProgressBar.Style = ProgressBarStyle.Marquee;
                return;
            }

            // Above 100 the bar is left unchanged, but the label has already been updated.
            if (e.ProgressPercentage > CommunicationWorkerGuiConfig.MaxPercent)
            {
                return;
            }

            if (this.communicationProgressBar.Style == ProgressBarStyle.Marquee)
            {
                this.communicationProgressBar.Style = ProgressBarStyle.Continuous;
            }

            this.communicationProgressBar.Maximum = CommunicationWorkerGuiConfig.MaxPercent;
            this.communicationProgressBar.Value = e.ProgressPercentage;
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Priority is exception (Yes), then cancellation (Abort), then no errors (OK), then
            // collected errors (No). These match ResultCritical, ResultCancelled, ResultOK and
            // ResultError.
            if (e.Error != null)
            {
                this.DialogResult = DialogResult.Yes;
            }
            else if (e.Cancelled)
            {
                this.DialogResult = DialogResult.Abort;
            }
            else if (this.ErrorList.Count == 0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.No;
            }

            this.Close();
        }

        private void InitializeComponent()
        {
            this.communicationProgressBar = new ProgressBar();
            this.abortButton = new Button();
            this.progressLabel = new Label();
            this.SuspendLayout();

            this.communicationProgressBar.Location = new Point(12, 12);
            this.communicationProgressBar.Name = "communicationProgressBar";
            this.communicationProgressBar.Size = new Size(418, 23);
            this.communicationProgressBar.TabIndex = 0;

            this.abortButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.abortButton.Location = new Point(355, 41);
            this.abortButton.Name = "abortButton";
            this.abortButton.Size = new Size(75, 23);
            this.abortButton.TabIndex = 1;
            this.abortButton.Text = "Abort";
            this.abortButton.UseVisualStyleBackColor = true;
            this.abortButton.Click += this.AbortButton_Click;

            this.progressLabel.AutoSize = true;
            this.progressLabel.Location = new Point(12, 46);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new Size(102, 13);
            this.progressLabel.TabIndex = 2;
            this.progressLabel.Text = "Progress message...";

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(442, 76);
            this.Controls.Add(this.progressLabel);
            this.Controls.Add(this.abortButton);
            this.Controls.Add(this.communicationProgressBar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommunicationWorker";
            this.Opacity = 0;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Communication";
            this.FormClosing += this.Worker_FormClosing;
            this.Load += this.Worker_Load;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
