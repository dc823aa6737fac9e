/*
 * Runs one printer task on a BackgroundWorker behind a small progress window that stays invisible
 * for its first 500 ms. Load starts the worker. The worker thread connects according to the
 * configuration, can show date and time on the printer, runs the task delegate or the subclass
 * override, and then closes and disposes the connection. Progress reports carry a WorkerUserState
 * that sets the label and the Abort button. On completion, an exception, a cancellation, collected
 * errors or success is mapped to a DialogResult and the window closes. Callers then read
 * ErrorList, ErrorException and Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Atrip.Utilities;
using Atrip.Utilities.UserInterface;
using Telbetec.FiscalPrinterComm;
using Telbetec.FiscalPrinterService.Configuration;

namespace Telbetec.FiscalPrinterService.Communication
{
    /// <summary>
    /// Tasks run on the worker thread, so they must not touch controls directly. They report
    /// through the worker they are given instead.
    /// </summary>
    internal partial class CommunicationWorkerDialogue<T> : Form
    {

        private readonly T arguments;
        private readonly ApplicationConfiguration configuration;
        private readonly ParametrisedCommunicationWork parametrisedCommunicationWorker;
        private readonly ReturnValueCommunicationWork returnValueCommunicationWorker;
        private readonly System.Windows.Forms.Timer timer;
        private readonly BackgroundWorker worker;
        private Button abortButton;
        private ProgressBar communicationProgressBar;
        private Label progressLabel;
        private ITranslationTextLoader translator;
        private IContainer components = null;

        /// <summary>
        /// When true, the printer is told to display date and time both before and after the task.
        /// </summary>
        public bool DisplayTime { get; set; } = true;

        /// <summary>
        /// All construction passes through here, so the handlers are wired before Load starts the
        /// worker.
        /// </summary>
        private CommunicationWorkerDialogue(ApplicationConfiguration configuration)
        {
            InitializeComponent();
            ErrorList = new List<ErrorInformation>(64); // Výchozí hodnota
            worker = new BackgroundWorker();
            timer = new System.Windows.Forms.Timer();
            this.configuration = configuration;

            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += Worker_DoWork;
            worker.ProgressChanged += Worker_ProgressChanged;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            timer.Tick += Timer_Tick;
            timer.Interval = CommunicationWorkerGuiConfig.ShowProgressWindowTimeAfter; // 500

            // Clears the designer placeholder, so no text shows until the first progress report.
            progressLabel.Text = null;
        }

        public Exception ErrorException { get; private set; }

        /// <summary>
        /// Called on the worker thread. The public constructors set only one delegate, and a null
        /// return-value delegate means the parametrised one runs with the argument from
        /// RunWorkerAsync.
        /// </summary>
        protected virtual void OnExecuteWorker(FiscalPrinter printer, BackgroundWorker activeWorker, T argument)
        {
            if (returnValueCommunicationWorker == null)
            {
                parametrisedCommunicationWorker(printer, activeWorker, ErrorList, argument);
            }
            else
            {
                Value = returnValueCommunicationWorker(printer, activeWorker, ErrorList);
            }
        }

        /// <summary>
        /// Only requests cancellation, and the task must poll CancellationPending to stop. The
        /// progress handler keeps the button disabled while cancellation is pending, so it cannot
        /// be pressed twice.
        /// </summary>
        private void AbortButton_Click(object sender, EventArgs e)
        {
            this.worker.CancelAsync();
            abortButton.Enabled = false;
            if (translator != null && translator.TryGetText("Worker", "AbortingButton", out string msg))
                abortButton.Text = msg;
        }

        /// <summary>
        /// Runs on the worker thread. Returns the connected printer, or returns null with the
        /// library's error code and texts wrapped in errorInformation.
        /// </summary>
        private FiscalPrinter Connect(out ErrorInformation errorInformation)
        {

            // Cancelling is disabled while the connection is being made.
            var userState = new WorkerUserState(GetText("ConnectingProgress", "Connecting..."), supportsCancellation: false);
            worker.ReportProgress(-1, userState);

            int errorCode;
            string errorText;
            string systemErrorMessage;

            FiscalPrinter communicationInterface;

            switch (configuration.ConnectionType)
            {
                case CommunicationType.USB:
                    FiscalPrinter.TryConnectUsb(configuration.SerialPort, out communicationInterface, out errorCode, out errorText, out systemErrorMessage);
                    break;

                case CommunicationType.RS232:
                    FiscalPrinter.TryConnectRS232(configuration.SerialPort, configuration.SerialSpeed, (byte)configuration.LinkAddress, out communicationInterface, out errorCode, out errorText, out systemErrorMessage);
                    break;

                case CommunicationType.TCP:
                    FiscalPrinter.TryConnectTcp(configuration.HostAddress, out communicationInterface, out errorCode, out errorText, out systemErrorMessage);
                    break;

                default:
                    // An unknown connection type throws here. The worker reports the exception as
                    // e.Error, which gives ResultCritical.
                    throw new InvalidOperationException(); // Neočekávaná situace vyvolá zhroucení provozu
            }

            if (communicationInterface != null)
            {
                errorInformation = null;
                return communicationInterface;
            }

            errorInformation = new ErrorInformation(errorCode, errorText, systemErrorMessage);
            return null;
        }

        /// <summary>
        /// Looks up a translation in the Worker section. It falls back to the given English text
        /// when there is no translator or no matching entry.
        /// </summary>
        private string GetText(string code, string defaultText)
        {
            if (translator != null && translator.TryGetText("Worker", code, out string msg))
                defaultText = msg;

            return defaultText;
        }

        /// <summary>
        /// Fires once, 500 ms after Load, and makes the window visible. A task that finishes sooner
        /// closes the window before it ever appears.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            this.timer.Stop();
            Opacity = 100.0; // Zobrazuji až poté co uběhla stanovená doba
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Results of any earlier run are dropped, so ErrorList reflects only this run.
            ErrorList.Clear();

            // Connect is called outside the try block; if it throws, there is no printer to
            // dispose.
            FiscalPrinter printer = Connect(out ErrorInformation errorInformation);

            try
            {
                // A failed connection is recorded as an error and ends the run normally, so the
                // dialogue returns ResultError rather than ResultCancelled.
                if (printer == null)
                {
                    ErrorList.Add(errorInformation);
                    return;
                }

                if (DisplayTime)
                    printer.DisplayDateAndTime();

                // An empty message with cancelling disabled resets the label and the button before
                // the task reports its own progress.
                var userState = new WorkerUserState("", supportsCancellation: false);
                worker.ReportProgress(-1, userState);

                OnExecuteWorker(printer, worker, (T)e.Argument);

                if (DisplayTime)
                    printer.DisplayDateAndTime();

                // Resets the label and the button again after the task.
                this.worker.ReportProgress(-1, userState);

                printer.CloseConnection();

                // Cancellation is reported only when it was requested and the task returned
                // normally.
                e.Cancel = this.worker.CancellationPending;
            }
            finally
            {
                // The printer is disposed even when the task throws.
                printer?.Dispose();
            }
        }

        private void CommunicationWorkerDialogue_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks closing while the worker runs. BackgroundWorker clears IsBusy before it
            // raises RunWorkerCompleted, so the Close call made there succeeds.
            e.Cancel = this.worker.IsBusy;
        }

        private void CommunicationWorkerDialogue_Load(object sender, EventArgs e)
        {
            // Translation is available only when the owner form implements ITranslationSource.
            // Otherwise the built-in English texts remain.
            if (Owner is ITranslationSource ts)
            {
                translator = ts.GetTranslator().UnderlyingTranslator;
                TranslateWindowsForm.TranslateDialogue(this, translator, "CommunicationWorkerDlg", "WindowCaption");
            }
            else
            {
                // Translation will not be available
            }

            // Abort stays disabled until a progress report allows cancelling.
            abortButton.Enabled = false;

            timer.Start();
            Opacity = 0.0; // Normálně neukazuji..
            communicationProgressBar.Style = ProgressBarStyle.Marquee;
            // The worker starts last, so everything above is ready before DoWork runs. For
            // return-value tasks the argument is default(T).
            worker.RunWorkerAsync(arguments);
        }

        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Reports without a WorkerUserState leave the label and the button unchanged.
            if (e.UserState is WorkerUserState state)
            {
                progressLabel.Text = state.Message;
                abortButton.Enabled = state.SupportsCancellation && !worker.CancellationPending;
            }

            // A negative percentage, which is what every report from this class sends, switches
            // the bar to the running marquee.
            if (e.ProgressPercentage < 0)
            {
                communicationProgressBar.Style = ProgressBarStyle.Marquee;
            }
            else
            {
                // Values above 100 are ignored once the label has been updated, so a report of 150
                // leaves the bar unchanged.
                if (e.ProgressPercentage > CommunicationWorkerGuiConfig.MaxPercent)
                    return;

                if (communicationProgressBar.Style == ProgressBarStyle.Marquee)
                {
                    communicationProgressBar.Style = ProgressBarStyle.Continuous;
                }

                communicationProgressBar.Maximum = CommunicationWorkerGuiConfig.MaxPercent;
                communicationProgressBar.Value = e.ProgressPercentage;
            }
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Outcomes are checked in priority order: an exception, then cancellation, then any
            // collected error. A cancelled run that also collected errors still returns
            // ResultCancelled.
            if (e.Error != null) // Nastala exception
            {
                DialogResult = CommunicationWorkerGuiConfig.ResultCritical;
                ErrorException = e.Error;
            }
            else if (e.Cancelled)
            {
                DialogResult = CommunicationWorkerGuiConfig.ResultCancelled;
            }
            else if (this.ErrorList.Count == 0)
            {
                DialogResult = CommunicationWorkerGuiConfig.ResultOK;
            }
            else
            {
                DialogResult = CommunicationWorkerGuiConfig.ResultError;
            }
            // The close passes FormClosing because the worker is no longer busy at this point.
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

            this.abortButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.abortButton.Location = new Point(355, 41);
            this.abortButton.Name = "abortButton";
            this.abortButton.Size = new Size(75, 23);
            this.abortButton.TabIndex = 1;
            this.abortButton.Text = "Abort";
            this.abortButton.UseVisualStyleBackColor = true;
            this.abortButton.Click += AbortButton_Click;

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
            this.DoubleBuffered  = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommunicationWorker";
            this.Opacity = 0.0;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Communication";
            this.FormClosing += CommunicationWorkerDialogue_FormClosing;
            this.Load += CommunicationWorkerDialogue_Load;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
