/*
 * Runs each printer operation of the service tool as a background job behind a modal progress
 * dialog, and turns the outcome into a CommunicationResult. Every public method builds a
 * CommunicationWorkerDialogue around one private Worker_ method and its arguments, and shows it
 * over the parent window. After the dialog closes, the method reads its error list, its exception
 * and, where there is one, its value. The Worker_ methods receive the printer, the
 * BackgroundWorker and a shared error list; ProcessResult turns any non-zero printer result code
 * into an ErrorInformation entry in that list, and many workers check the list after each step and
 * stop at the first entry. Progress and captions reach the dialog through ReportProgress with a
 * WorkerUserState, and GetText and GetTextByPattern throw when a text is missing instead of
 * printing an empty string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Atrip.Utilities;
using Telbetec.FiscalPrinterComm;
using Telbetec.FiscalPrinterService.Configuration;
using Image = System.Drawing.Image;

namespace Telbetec.FiscalPrinterService.Communication
{
    /// <summary>
    /// Sits between the main dialog and the printer connection: the public methods block in
    /// ShowDialog until the job ends, while the Worker_ methods are handed the dialog's
    /// BackgroundWorker and talk to the UI only through ReportProgress.
    /// </summary>
    internal sealed partial class CommunicationWorker
    {
        #region Private Fields

        /// <summary>
        /// Readers here compare results against this code to tell a property the printer lacks
        /// apart from a failed call; Worker_ProcessProperty, ProcessPropertyReadResult,
        /// Worker_GetFirmwareUpdate and Worker_ReadLogData all check for it.
        /// </summary>
        internal const int PropertyDoesNotExistsErrorCode = 106;

        internal const int PropertyReadError = 603;

        /// <summary>
        /// Printer calls return zero on success; ProcessResult records any other code as an error.
        /// </summary>
        private const int CommunicationSucceeded = 0;

        /// <summary>
        /// Pause in milliseconds, passed to Thread.Sleep after each display column in both passes
        /// of the display test.
        /// </summary>
        private const int displayTestDelay = 150;

        private const int fullPercentValue = CommunicationWorkerGuiConfig.MaxPercent;

        /// <summary>
        /// The display test spends 0 to 50 percent on the filling pass and 50 to 100 on the
        /// clearing pass.
        /// </summary>
        private const int halfPercentValue = fullPercentValue / 2;

        /// <summary>
        /// Default translation module for GetText(code) and GetTextByPattern; the two-argument
        /// GetText names its module explicitly.
        /// </summary>
        private const string ModuleName = "WorkerMessages";

        /// <summary>
        /// Passed unchanged into every progress dialog this class creates.
        /// </summary>
        private readonly ApplicationConfiguration configuration;

        /// <summary>
        /// Owner window for every modal progress dialog.
        /// </summary>
        private readonly MainDialogue parent;

        /// <summary>
        /// Source of captions and printed texts; it is also handed to FirmwareAndUpdateInformation
        /// when that class interprets the mandatory-update value.
        /// </summary>
        private readonly ITranslationTextLoader translator;

        #endregion Private Fields

        #region Public Constructors

        public CommunicationWorker(ApplicationConfiguration configuration, MainDialogue parent, ITranslationTextLoader translator)
        {
            this.configuration = configuration;
            this.parent = parent;
            this.translator = translator;
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Each public method follows the same pattern: it wraps the matching Worker_ method and
        /// its argument in a dialog, blocks in ShowDialog until the job finishes or is cancelled,
        /// then packages the dialog result, error list and exception. The using block disposes the
        /// dialog only after those have been read.
        /// </summary>
        public CommunicationResult DeferFirmwareUpdate(int value)
        {
            using (var dialogue = new CommunicationWorkerDialogue<int>(configuration, Worker_DeferFirmwareUpdate, value))
            {
                DialogResult result = dialogue.ShowDialog(parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        public CommunicationResult DisplayTest()
        {
            using (var dialogue = new CommunicationWorkerDialogue<bool>(configuration, Worker_DisplayTest))
            {
                dialogue.DisplayTime = false;
                DialogResult result = dialogue.ShowDialog(parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        /// <summary>
        /// Asks the worker to close the receipt with receipt separation switched on.
        /// </summary>
        public CommunicationResult EndFiscalReceipt()
        {
            using (var dialogue = new CommunicationWorkerDialogue<bool>(configuration,
                Worker_EndFiscalReceipt, true))
            {
                DialogResult result = dialogue.ShowDialog(parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        /// <summary>
        /// The out value is copied from dialogue.Value whatever the status, so after a stop it
        /// holds only what was read up to that point; check the returned status first.
        /// </summary>
        public CommunicationResult GetFirmwareUpdateInformations(out FirmwareAndUpdateInformation info)
        {
            using (var dialogue = new CommunicationWorkerDialogue<FirmwareAndUpdateInformation>(configuration,
                Worker_GetFirmwareUpdate))
            {
                DialogResult dialogResult = dialogue.ShowDialog(this.parent);
                var communicationResult = new CommunicationResult(dialogResult, dialogue.ErrorList,
                    dialogue.ErrorException);
                info = dialogue.Value;
                return communicationResult;
            }
        }

        public CommunicationResult CharacterPrintTest()
        {
            using (var dialogue = new CommunicationWorkerDialogue<bool>(configuration,
                Worker_CharacterPrintTest))
            {
                DialogResult result = dialogue.ShowDialog(parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        public CommunicationResult OpenDrawer(int drawerNumber)
        {
            using (var dialogue = new CommunicationWorkerDialogue<int>(configuration,
                Worker_OpenDrawerCommand, drawerNumber))
            {
                DialogResult result = dialogue.ShowDialog(parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        /// <summary>
        /// The logo numbers are printed in list order, each as one section of a single non-fiscal
        /// job.
        /// </summary>
        public CommunicationResult PrintGraphicsLogo(List<int> logoList)
        {
            using (var dialogue = new CommunicationWorkerDialogue<List<int>>(configuration,
                Worker_PrintGraphicsLogo, logoList))
            {
                DialogResult result = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        /// <summary>
        /// Packed as a two-element array: index 0 is the start and index 1 the end, the order in
        /// which Worker_PrintUnsentDataMessagesReport reads them.
        /// </summary>
        public CommunicationResult PrintUnsentDataMessagesReport(DateTime from, DateTime to)
        {
            DateTime[] arg = {from, to};

            using (var dialogue = new CommunicationWorkerDialogue<DateTime[]>(configuration,
                Worker_PrintUnsentDataMessagesReport, arg))
            {
                DialogResult dialogResult = dialogue.ShowDialog(parent);

                return new CommunicationResult(dialogResult, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        /// <summary>
        /// The worker stores the Info of Read entries back into this same array, so callers read
        /// the results from the array they passed in.
        /// </summary>
        public CommunicationResult ProcessInspectionRequest(params InspectionRequestData[] inspectionRequest)
        {
            using (var dialogue = new CommunicationWorkerDialogue<InspectionRequestData[]>(configuration,
                Worker_ProcessInspectionRequest, inspectionRequest))
            {
                DialogResult result = dialogue.ShowDialog(parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        public CommunicationResult ProcessProperties(PropertyOperationDefinition[] list)
        {
            using (var dialogue = new CommunicationWorkerDialogue<PropertyOperationDefinition[]>(configuration,
                Worker_ProcessProperties, list))
            {
                DialogResult dialogResult = dialogue.ShowDialog(this.parent);
                var communicationResult = new CommunicationResult(dialogResult, dialogue.ErrorList,
                    dialogue.ErrorException);
                // Values are written back to their edit boxes after any outcome except
                // cancellation, so a partly failed run still shows what was read or kept.
                if (communicationResult.Status != CommunicationStatus.Cancelled)
                {
                    foreach (PropertyOperationDefinition item in list)
                    {
                        // Items without an edit box are skipped. When a Converter is present it
                        // formats the value for display; a missing converter, or one that returns
                        // null, falls back to the raw Value.
                        if (item.EditBox != null)
                            item.EditBox.Text = item.Converter?.Invoke(item.Value) ?? item.Value;
                    }
                }

                return communicationResult;
            }
        }

        /// <summary>
        /// dt is copied from the dialog after it closes whatever the status, so check the result
        /// before using it.
        /// </summary>
        public CommunicationResult ReadCurrentTime(out DateTime? dt)
        {
            using (var dialogue = new CommunicationWorkerDialogue<DateTime?>(configuration,
                Worker_ReadCurrentDateTime))
            {
                DialogResult dialogResult = dialogue.ShowDialog(this.parent);
                CommunicationResult communicationResult = new CommunicationResult(dialogResult, 
                    dialogue.ErrorList, dialogue.ErrorException);
                dt = dialogue.Value;
                return communicationResult;
            }
        }

        /// <summary>
        /// The caller's FiscalPrinterLogData is filled in place by Worker_ReadLogData; nothing
        /// comes back through the dialog's Value.
        /// </summary>
        public CommunicationResult ReadFiscalPrinterLog(FiscalPrinterLogData logData)
        {
            using (var dialogue = new CommunicationWorkerDialogue<FiscalPrinterLogData>(configuration,
                Worker_ReadLogData, logData))
            {
                DialogResult result = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        /// <summary>
        /// An empty array comes back when the licence count is zero or cannot be read.
        /// </summary>
        public CommunicationResult ReadLicenses(out EFoxLicenceData[] licenses)
        {
            using (var dialogue = new CommunicationWorkerDialogue<EFoxLicenceData[]>(configuration,
                Worker_ReadLicenses))
            {
                DialogResult dialogResult = dialogue.ShowDialog(parent);

                CommunicationResult communicationResult =
                    new CommunicationResult(dialogResult, dialogue.ErrorList, dialogue.ErrorException);
                licenses = dialogue.Value;
                return communicationResult;
            }
        }

        /// <summary>
        /// Reads header, trailer, fiscal state and identification properties. Only when
        /// printFiscalInformations is true and the printer is not yet initialised does it also
        /// print them; settings holds whatever was read before any stop.
        /// </summary>
        public CommunicationResult SendBeforeFiscalisation(bool printFiscalInformations, out
            FiscalPrinterSettings settings)
        {
            using (var dialogue = new CommunicationWorkerDialogue<FiscalPrinterSettings, bool>(
                configuration, Worker_ReadFiscalSettings, printFiscalInformations))
            {
                DialogResult dialogResult = dialogue.ShowDialog(parent);
                var communicationResult = new CommunicationResult(dialogResult, dialogue.ErrorList,
                    dialogue.ErrorException);
                settings = dialogue.Value;
                return communicationResult;
            }
        }

        /// <summary>
        /// progressMessage is shown as the dialog caption exactly as given, without going through
        /// the translator.
        /// </summary>
        public CommunicationResult SendSimpleCommand(SimpleCommand command, string progressMessage)
        {
            using (var dialogue = new CommunicationWorkerDialogue<SimpleCommand, string>(configuration,
                Worker_SendSimpleCommand, command, progressMessage))
            {
                DialogResult result = dialogue.ShowDialog(parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        /// <summary>
        /// request supplies both the command to send and the translation code of the caption shown
        /// while the printer's progress is polled.
        /// </summary>
        public CommunicationResult SendUnsentMessages(SimpleProgressRequest request)
        {
            using (var dialogue = new CommunicationWorkerDialogue<SimpleProgressRequest>(configuration,
                Worker_SendUnsentMessages, request))
            {
                DialogResult result = dialogue.ShowDialog(parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        public CommunicationResult SetCurrentTime(DateTime dt)
        {
            using (var dialogue = new CommunicationWorkerDialogue<DateTime>(configuration,
                Worker_SetCurrentDateTime, dt))
            {
                DialogResult result = dialogue.ShowDialog(this.parent);

                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        public CommunicationResult SetLogoLine(TextLogoType logoType, string[] logoLines)
        {
            using (var dialogue = new CommunicationWorkerDialogue<string[], TextLogoType>(configuration,
                Worker_SetTextLogo, logoLines, logoType))
            {
                DialogResult result = dialogue.ShowDialog(parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        /// <summary>
        /// image and index go straight to SetBitmap together with the background worker.
        /// </summary>
        public CommunicationResult UploadImage(Image image, int index)
        {
            using (var dialogue = new CommunicationWorkerDialogue<Image, int>(configuration,
                Worker_UploadGraphicsLogo, image, index))
            {
                DialogResult result = dialogue.ShowDialog(parent);
                return new CommunicationResult(result, dialogue.ErrorList, dialogue.ErrorException);
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Six style variants of the pangram in the primary font; each entry produces its own
        /// block, printed at font A's line width.
        /// </summary>
        private static readonly EFoxFontAttributes[] firstFontAttributesList =  new[]
        {
            EFoxFontAttributes.None,
            EFoxFontAttributes.Bold,
            EFoxFontAttributes.Underline,
            EFoxFontAttributes.DoubleWidth,
            EFoxFontAttributes.DoubleHeight,
            EFoxFontAttributes.DoubleWidth | EFoxFontAttributes.DoubleHeight | EFoxFontAttributes.Bold
        };

        /// <summary>
        /// Loaded once when the class is first used, from the internal "SK" translation rather than
        /// the current translator, so the printed sample does not follow the UI language. An
        /// exception here would surface as a TypeInitializationException.
        /// </summary>
        private static readonly string pangram = LoadPangram();

        /// <summary>
        /// Five variants using the alternative font, printed at font B's line width; the last one
        /// combines every attribute used in the lists above.
        /// </summary>
        private static readonly EFoxFontAttributes[] secondFontAttributesList = new[]
        {
            EFoxFontAttributes.AlternativeFont,
            EFoxFontAttributes.AlternativeFont | EFoxFontAttributes.Bold,
            EFoxFontAttributes.AlternativeFont | EFoxFontAttributes.DoubleWidth,
            EFoxFontAttributes.AlternativeFont | EFoxFontAttributes.DoubleHeight,
            EFoxFontAttributes.AlternativeFont | EFoxFontAttributes.DoubleWidth |
            EFoxFontAttributes.DoubleHeight | EFoxFontAttributes.Bold | EFoxFontAttributes.Underline
        };

        /// <summary>
        /// A single default-valued entry; with a null message it adds one style marker and one
        /// empty line between the heading and the samples.
        /// </summary>
        private static readonly EFoxFontAttributes[] testNameSeparatorStyle = new EFoxFontAttributes[1];

        private static readonly EFoxFontAttributes[] testNameStyle = new[]
        {
            EFoxFontAttributes.DoubleWidth | EFoxFontAttributes.Bold
        };

        private static readonly EFoxFontAttributes[] testUrlStyle = new[]
        {
            EFoxFontAttributes.AlternativeFont | EFoxFontAttributes.Underline
        };

        /// <summary>
        /// Appends a style marker, then the message broken into printable pieces, then
        /// addEmptyLinesCount lines of a single space. The list mixes EFoxFontAttributes items and
        /// strings, and Worker_CharacterPrintTest tells them apart by type.
        /// </summary>
        private static void AddPrintLines(List<object> lines, EFoxFontAttributes attributes,
            string message, int fontWidth, int addEmptyLinesCount)
        {
            lines.Add(attributes);
            string remained = message ?? "";
            // Double-width characters take two columns, so only half as many fit: a 42-column font
            // allows 21. A width below one (an unread width of 0, or 1 halved) breaks nothing.
            int width = ((attributes & EFoxFontAttributes.DoubleWidth) == 0) ? fontWidth : fontWidth / 2;
            while (width > 0 && remained.Length > width)
            {
                // LastIndexOf searches backwards from position width. A space in the right half of
                // the line ends the piece just after that space; otherwise (no space, or one
                // before width / 2) the piece is cut hard at width. Example, width 10 and "abcdefg
                // hijk lm": the space at 7 gives the piece "abcdefg " and the remainder "hijk lm",
                // which fits.
                int idx = remained.LastIndexOf(' ', width);
                if (idx < width / 2)
                    idx = width;
                else
                    idx++;
                lines.Add(remained.Substring(0, idx));
                remained = remained.Substring(idx);
            }

            // The last piece is always added, so an empty or null message still yields one empty
            // line.
            lines.Add(remained);
            for (int i = 0; i < addEmptyLinesCount; i++)
            {
                lines.Add(" ");
            }
        }

        /// <summary>
        /// Prints the same message once per style in the list, each block followed by the same
        /// number of blank lines.
        /// </summary>
        private static void AddPrintLines(List<object> lines, EFoxFontAttributes[] attributesList,
            string message, int fontWidth, int addEmptyLinesCount)
        {
            foreach (EFoxFontAttributes attributes in attributesList)
            {
                AddPrintLines(lines, attributes, message, fontWidth, addEmptyLinesCount);
            }
        }
        /// <summary>
        /// Left-pads with half the free space, rounded down; for example "LOGO" in 42 columns gets
        /// 19 spaces. Lines as long as the width or longer come back unchanged, and no right
        /// padding is added.
        /// </summary>
        private static string CenterLine(string line, int lineWidth)
        {
            int idx = (lineWidth - line.Length) / 2;
            if (idx > 0)
                return new string(' ', idx) + line;
            return line;
        }

        /// <summary>
        /// Loop guard for the longer workers: a loop keeps going only while its own condition
        /// holds, no error has been recorded and no cancellation is pending. One failure therefore
        /// ends every nested loop that uses it.
        /// </summary>
        private static bool ContinueCycle(List<ErrorInformation> errorList, BackgroundWorker worker,
            bool cycleCondition)
        {
            return cycleCondition && (errorList.Count == 0) && !worker.CancellationPending;
        }

        [System.Diagnostics.Conditional("DEBUG")]
        private static void GenerateMissingValueForDebugging(ref int result, ref PropertyOperationDefinition item)
        {
        }

        private static string LoadPangram()
        {
            TranslationTextLoader translator = TranslationTextLoader.LoadInternalTranslation(typeof (CommunicationWorker).Assembly, "SK");
            return translator.GetText("TestTexts", "PangramText");
        }

        /// <summary>
        /// For properties marked as possibly absent, the absence code is not an error. Every other
        /// non-zero code, including the absence of a required property, is recorded with the
        /// property as context.
        /// </summary>
        private static void ProcessPropertyReadResult(FiscalPrinter printer, int result,
            List<ErrorInformation> errorList, PropertyOperationDefinition property)
        {
            bool missingProperty = result == PropertyDoesNotExistsErrorCode;
            if (property.PossibleAbsence && missingProperty)
            {
                // place for debugging
            }
            else
                ProcessResult(printer, result, errorList, property.Property);
        }

        /// <summary>
        /// userValue is a context label stored with the error, such as a property, a method-name
        /// string or the argument that was sent; null means no context.
        /// </summary>
        private static void ProcessResult(FiscalPrinter printer, int result, List<ErrorInformation> errorList,
            object userValue)
        {
            if (result != CommunicationSucceeded)
            {
                errorList.Add(new ErrorInformation(printer, result, userValue));
            }
            else
            {
                // place for debugging
            }
        }
        
        /// <summary>
        /// Reads each listed property into fiscalSettings in order and stops at the first failure,
        /// so that property and all later ones are not stored. Because the check covers the whole
        /// list, an error recorded before the call also stops it after the first read.
        /// </summary>
        private static void ReadProperties(FiscalPrinter printer, List<ErrorInformation> errorList,
            FiscalPrinterSettings fiscalSettings, params EFoxProperty[] properties)
        {
            foreach (EFoxProperty property in properties)
            {
                string value;
                int result = printer.GetProperty(property, out value);
                ProcessResult(printer, result, errorList, null);
                if (errorList.Count > 0)
                    break;

                fiscalSettings.SetValue(property, value);
            }
        }

        /// <summary>
        /// The argument goes to the printer unchanged; this worker reports no progress.
        /// </summary>
        private static void Worker_DeferFirmwareUpdate(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList, int argument)
        {
            int result = printer.DeferFirmwareUpdateRequest(argument);
            ProcessResult(printer, result, errorList, null);
        }

        /// <summary>
        /// Reads the display size and blanks every row. It then sweeps column by column, first
        /// filling each cell with one character and then overwriting it with a space, and finally
        /// shows date and time. Returns true only when nothing failed and nothing was cancelled.
        /// </summary>
        private bool Worker_DisplayTest(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList)
        {
            int result, width;
            // A failure to read either dimension ends the test at once, before any display command
            // is sent.
            result = printer.GetProperty(EFoxProperty.DisplayColumns, out width);
            if (result != CommunicationSucceeded)
            {
                ProcessResult(printer, result, errorList, EFoxProperty.DisplayColumns);
                return false;
            }

            int height;
            result = printer.GetProperty(EFoxProperty.DisplayRows, out height);
            if (result != CommunicationSucceeded)
            {
                ProcessResult(printer, result, errorList, EFoxProperty.DisplayRows);
                return false;
            }

            WorkerUserState progressState = new WorkerUserState(GetText("DisplayTestProgressMessage"), true);
            worker.ReportProgress(0, progressState);
            // Rows are numbered from 1; a failed clear ends the test with the row number in the
            // error context.
            for (int i = 1; ContinueCycle(errorList, worker, i <= height); i++)
            {
                result = printer.ClearDisplayLine(i);
                if (result != CommunicationSucceeded)
                {
                    ProcessResult(printer, result, errorList, "ClearDisplayLine(" + i.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
                    return false;
                }
            }

            // One character built from byte 0xFF under code page 1250, written into every cell in
            // the filling pass.
            string filler = Encoding.GetEncoding(1250).GetString(new[] {(byte) 0xFF});
            // Columns are the outer loop and rows the inner one: each column is completed top to
            // bottom before the pause and the progress report. With width 0 the loop body never
            // runs, so width is never used as a divisor.
            for (int w = 1; ContinueCycle(errorList, worker, w <= width); w++)
            {
                for (int h = 1; ContinueCycle(errorList, worker, h <= height); h++)
                {
                    result = printer.DisplayTextAt(w, h, filler);
                    ProcessResult(printer, result, errorList, EFoxProperty.DisplayRows);
                }

                Thread.Sleep(displayTestDelay);
                // Progress for the filling pass runs up to 50: with width 20, column 10 reports
                // 25.
                worker.ReportProgress(w * halfPercentValue / width);
            }

            string space = new string(' ', 1);
            for (int w = 1; ContinueCycle(errorList, worker, w <= width); w++)
            {
                for (int h = 1; ContinueCycle(errorList, worker, h <= height); h++)
                {
                    result = printer.DisplayTextAt(w, h, space);
                    ProcessResult(printer, result, errorList, EFoxProperty.DisplayRows);
                }

                Thread.Sleep(displayTestDelay);
                // The clearing pass continues from 50: with width 20, column 10 reports 75 and the
                // last column 100.
                worker.ReportProgress(halfPercentValue + (w * halfPercentValue / width));
            }

            // Called even after a failure or a cancellation during the sweeps, so the display is
            // left showing date and time whenever this call succeeds.
            result = printer.DisplayDateAndTime();
            ProcessResult(printer, result, errorList, EFoxProperty.DisplayRows);

            return errorList.Count == 0 && !worker.CancellationPending;
        }
        
        /// <summary>
        /// Collects the update request, the current firmware version, the mandatory-update setting
        /// and the IcmFirmwareVersion value, in that order. Only negative codes end the sequence
        /// early: a positive non-zero code is still recorded as an error, but the next value is
        /// read. The partly filled result is returned in every case.
        /// </summary>
        private FirmwareAndUpdateInformation Worker_GetFirmwareUpdate(FiscalPrinter printer,
            BackgroundWorker worker, List<ErrorInformation> errorList)
        {
            FirmwareAndUpdateInformation result = new FirmwareAndUpdateInformation();
            int errorCode;

            FirmwareUpdateInfo updateInfo;
            errorCode = printer.GetFirmwareUpdateRequest(out updateInfo);
            ProcessResult(printer, errorCode, errorList, null);
            result.UpdateInfo = updateInfo;

            if (errorCode < 0)
                return result;

            string currentVersion;
            errorCode = printer.GetProperty(EFoxProperty.FiscalPrinterFirmwareVersion,
                out currentVersion);
            ProcessResult(printer, errorCode, errorList, null);
            result.CurrentPrinterVersion = currentVersion;

            if (errorCode < 0)
                return result;

            string firmwareUpdateRequiredBy;
            errorCode = printer.GetProperty(EFoxProperty.MandatoryFirmwareUpdateDateTime,
                out firmwareUpdateRequiredBy);
            // When the printer lacks this property, its code is neither stored nor recorded; since
            // that code is positive, the next read still happens.
            if (errorCode != PropertyDoesNotExistsErrorCode)
            {
                result.SetFirmwareUpdateRequiredByValue(firmwareUpdateRequiredBy, errorCode, translator);
                ProcessResult(printer, errorCode, errorList, null);
            }

            if (errorCode < 0)
                return result;

            string currentIcmVersion;
            errorCode = printer.GetProperty(EFoxProperty.IcmFirmwareVersion, out currentIcmVersion);
            ProcessResult(printer, errorCode, errorList, null);
            result.CurrentIcmVersion = currentIcmVersion;

            return result;
        }

        /// <summary>
        /// Builds the whole printout as a list first, then prints it in one non-fiscal document,
        /// switching font attributes whenever a style marker appears. Returns true only when
        /// nothing failed and nothing was cancelled.
        /// </summary>
        private bool Worker_CharacterPrintTest(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList)
        {
            int result, fontALineWidth, fontBLineWidth;
            // A failed width read is recorded but does not stop the method here; the recorded
            // error later keeps the print loop from running.
            result = printer.GetProperty(EFoxProperty.FontALineLength, out fontALineWidth);
            ProcessResult(printer, result, errorList, EFoxProperty.FontALineLength);

            result = printer.GetProperty(EFoxProperty.FontBLineLength, out fontBLineWidth);
            ProcessResult(printer, result, errorList, EFoxProperty.FontBLineLength);

            List<object> lines = new List<object>(512);
            string testName = GetText("TestTexts", "PrintCharacterTextHeader");
            string testUrl = GetText("TestTexts", "PrintCharacterTextURL");

            AddPrintLines(lines, testNameStyle, testName, fontALineWidth, 0);
            AddPrintLines(lines, testUrlStyle, testUrl, fontALineWidth, 0);
            AddPrintLines(lines, testNameSeparatorStyle, null, fontALineWidth, 0);
            AddPrintLines(lines, firstFontAttributesList, pangram, fontALineWidth, 2);
            AddPrintLines(lines, secondFontAttributesList, pangram, fontBLineWidth, 2);
            // A final None marker resets the printer's font before the document is closed.
            lines.Add(EFoxFontAttributes.None);

            WorkerUserState state = new WorkerUserState(GetText("PrintCharactersTestProgress"), true);
            worker.ReportProgress(0, state);

            result = printer.BeginNonFiscal();
            ProcessResult(printer, result, errorList, "BeginNonFiscal");
            // Without an open non-fiscal document, nothing is printed and EndNonFiscal is not
            // attempted.
            if (result != CommunicationSucceeded)
            {
                return false;
            }
            EFoxFontAttributes attributes = EFoxFontAttributes.None;
            // Items are either font-attribute markers, which change the style for all following
            // lines, or text lines printed one per PrintNormal call.
            for (int i = 0; ContinueCycle(errorList, worker, i < lines.Count); i++)
            {
                object item = lines[i];
                if (item is EFoxFontAttributes)
                {
                    attributes = (EFoxFontAttributes)item;
                    result = printer.SetFontAttributes(EFoxLineGroup.NonFiscalLine, 0, attributes);
                    ProcessResult(printer, result, errorList, "SetFontAttributes");
                }
                else
                {
                    result = printer.PrintNormal(new[] {item.ToString()});
                    ProcessResult(printer, result, errorList, "PrintNormal");
                }

                // Reported before the next item, so the last value stays below 100: 60 items end
                // at 98.
                worker.ReportProgress(i * fullPercentValue / lines.Count);
            }

            state = new WorkerUserState(GetText("WaitingForPrinterMessage"), supportsCancellation: false);
            worker.ReportProgress(0, state);
            // EndNonFiscal is called even after a failed line or a cancellation.
            result = printer.EndNonFiscal(true);
            ProcessResult(printer, result, errorList, "EndNonFiscal");

            return errorList.Count == 0 && !worker.CancellationPending;
        }

        private static void Worker_OpenDrawerCommand(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList, int argument)
        {
            int result = printer.OpenDrawer(argument);
            ProcessResult(printer, result, errorList, null);
        }

        /// <summary>
        /// Prints one block of the identification printout: a blank line and a translated heading
        /// in double-width bold, then each logo line centred in the normal font. It does nothing if
        /// an error is already recorded and stops at the first new one, so calls can be chained
        /// without checks in between.
        /// </summary>
        private void Worker_PrintLogoLines(string logoTypeCode, string[] lines, int lineWidth,
            FiscalPrinter printer, List<ErrorInformation> errorList)
        {
            if (errorList.Count > 0)
                return;

            int result = printer.SetFontAttributes(EFoxLineGroup.NonFiscalLine, 0,
                EFoxFontAttributes.DoubleWidth | EFoxFontAttributes.Bold);
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
                return;

            result = printer.PrintNormal(new[] {" "});
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
                return;

            result = printer.PrintNormal(new[] {GetText(logoTypeCode)});
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
                return;

            result = printer.SetFontAttributes(EFoxLineGroup.NonFiscalLine, 0, EFoxFontAttributes.None);
            ProcessResult(printer, result, errorList, null);

            // Null or empty lines are skipped rather than printed as blank lines; centring uses
            // the normal-font width passed in.
            for (int i = 0; i < lines.Length && errorList.Count == 0; i++)
            {
                string line = lines[i];
                if (!String.IsNullOrEmpty(line))
                {
                    result = printer.PrintNormal(new[] {CenterLine(line, lineWidth)});
                    ProcessResult(printer, result, errorList, null);
                }
            }
        }

        /// <summary>
        /// Looks the code up in the WorkerMessages module; a missing text throws
        /// InvalidOperationException naming the code instead of showing or printing nothing.
        /// </summary>
        private string GetText(string code)
        {
            string result;
            if (translator.TryGetText(ModuleName, code, out result))
                return result;
            throw new InvalidOperationException("Missing text: " + code);
        }

        /// <summary>
        /// Same as GetText(code) but in the named module; used for the character test's texts in
        /// TestTexts.
        /// </summary>
        private string GetText(string moduleName, string code)
        {
            string result;
            if (translator.TryGetText(moduleName, code, out result))
                return result;
            throw new InvalidOperationException("Missing text: " + code);
        }

        /// <summary>
        /// Lets the translator pick a pattern using the value's invariant string, then inserts the
        /// value into that pattern with the current culture. For example, value 3 passes "3" to the
        /// lookup and formats the chosen pattern with 3 as argument {0}.
        /// </summary>
        private string GetTextByPattern(string code, int value)
        {
            string result;
            if (translator.TryGetTextTranslationPattern(ModuleName, code, value.ToString(System.Globalization.CultureInfo.InvariantCulture), out result))
                return String.Format(System.Globalization.CultureInfo.CurrentCulture, result, value);
            throw new InvalidOperationException("Missing text: " + code);
        }

        /// <summary>
        /// Handles the requests in array order; a failure is recorded with the inspection type and
        /// the loop moves on to the next request. An unknown operation, or a Reset for a type other
        /// than the two handled, throws ArgumentOutOfRangeException and ends the job.
        /// </summary>
        private static void Worker_ProcessInspectionRequest(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList, InspectionRequestData[] argument)
        {
            for (int i = 0; i < argument.Length; i++)
            {
                // A reference into the array, so the Info stored for a Read lands in the caller's
                // array.
                ref InspectionRequestData item = ref argument[i];
                int result;
                switch (item.Operation)
                {
                    case InspectionRequestData.OperationType.Read:
                        EFoxServiceEventInfo info;
                        result = printer.GetInspectionRequest(item.InspectionType, out info);
                        item.Info = info;
                        break;
                    case InspectionRequestData.OperationType.Confirm:
                        result = printer.AffirmInspectionRequest(item.InspectionType);
                        break;
                    case InspectionRequestData.OperationType.Reset:
                        if (item.InspectionType == InspectionRequestType.LowBackupBatteryPower)
                        {
                            result = printer.ResetBackupBatteryInspectionRequest();
                        }
                        else if (item.InspectionType == InspectionRequestType.ScheduledCheckup)
                        {
                            result = printer.ResetScheduledInspectionRequest(item.ScheduledTime);
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException(nameof(argument));
                        }

                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(argument));
                }

                ProcessResult(printer, result, errorList, item.InspectionType);
                // Reported after each item but computed from i, so 4 requests report 0, 25, 50 and
                // 75.
                worker.ReportProgress(i * fullPercentValue / argument.Length);
            }
        }

        /// <summary>
        /// Processes the properties in order until cancellation. Errors do not stop the loop, so
        /// every remaining property is still tried and each failure adds its own entry.
        /// </summary>
        private static void Worker_ProcessProperties(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList, PropertyOperationDefinition[] properties)
        {
            WorkerUserState state = new WorkerUserState("", true);
            worker.ReportProgress(0, state);
            for (int i = 0; i < properties.Length && !worker.CancellationPending; i++)
            {
                ref PropertyOperationDefinition item = ref properties[i];
                
                int result = Worker_ProcessProperty(printer, item);
                // Progress counts finished items, so the last one reports 100; with 8 items, the
                // third reports 37.
                worker.ReportProgress((i + 1) * fullPercentValue / properties.Length);
                ProcessPropertyReadResult(printer, result, errorList, item);
            }
        }

        /// <summary>
        /// Reads the property first and, for write operations, writes only when needed. An absent
        /// optional property returns zero and leaves Value untouched. For a Read, or a write whose
        /// null target is on an optional property that returned a value, the printer's value is
        /// stored and the read code returned. Otherwise it writes only when the read succeeded and
        /// the values differ. Example: target "5" and printer "5" means no write and result 0;
        /// printer "3" means SetProperty with "5", and that call's code is returned.
        /// </summary>
        private static int Worker_ProcessProperty(FiscalPrinter printer, PropertyOperationDefinition item)
        {
            int result = printer.GetProperty(item.Property, out string value);
            // Exists records whether the printer knows the property, whatever the operation.
            item.Exists = result != PropertyDoesNotExistsErrorCode;

            if (item.PossibleAbsence && result == PropertyDoesNotExistsErrorCode)
            {
                GenerateMissingValueForDebugging(ref result, ref item);
                return CommunicationSucceeded;
            }

            // True when the read succeeded and produced a value; for an optional property with a
            // null target, this turns a write into a read.
            bool valueRead = result == CommunicationSucceeded && value != null;
            bool readForNullTarget = item.PossibleAbsence && item.Value == null && valueRead;
            if (item.Operation == PropertyOperationType.Read || readForNullTarget)
            {
                item.Value = value;
                return result;
            }

            // Ordinal comparison; null and empty count as equal to each other.
            bool equalValues = String.Equals(value, item.Value, StringComparison.Ordinal)
                               || String.IsNullOrEmpty(value) && String.IsNullOrEmpty(item.Value);

            // An optional property with a null target reaches this point only when the read failed
            // or returned null, and in either case nothing is written.
            bool bothAbsent = item.PossibleAbsence && item.Value == null;
            // A failed read returns its own code without attempting a write.
            if ((result != CommunicationSucceeded) || equalValues || bothAbsent)
            {
                return result;
            }

            result = printer.SetProperty(item.Property, item.Value);

            GenerateMissingValueForDebugging(ref result, ref item);

            return result;
        }

        /// <summary>
        /// The date read is returned even when the call failed; the error list tells the caller
        /// which case applies.
        /// </summary>
        private static DateTime? Worker_ReadCurrentDateTime(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList)
        {
            int result;
            DateTime? dt;
            result = printer.GetDate(EFoxDate.CurrentTime, out dt);
            ProcessResult(printer, result, errorList, EFoxDate.CurrentTime);
            return dt;
        }

        /// <summary>
        /// Header and trailer are read first, and any failure returns what has been filled so far.
        /// Identification printing runs only when requested, with no errors, and when the fiscal
        /// state is exactly 1, which this method treats as not initialised.
        /// </summary>
        private FiscalPrinterSettings Worker_ReadFiscalSettings(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList, bool printInformations)
        {
            FiscalPrinterSettings fiscalSettings = new FiscalPrinterSettings();
            int result;
            string[] value;

            result = printer.GetTextLogo(TextLogoType.Header, out value);
            ProcessResult(printer, result, errorList, null);
            fiscalSettings.Header = value;
            if (errorList.Count > 0)
                return fiscalSettings;

            result = printer.GetTextLogo(TextLogoType.Trailer, out value);
            fiscalSettings.Trailer = value;
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
                return fiscalSettings;

            int state;
            result = printer.GetProperty(EFoxProperty.FiscalState, out state);
            ProcessResult(printer, result, errorList, null);
            // Any state other than 1 counts as initialised. The flag is set even when the read
            // failed; that error is recorded, so the method returns after ReadProperties.
            fiscalSettings.Initialised = (state != 1);

            ReadProperties(printer, errorList, fiscalSettings,
                EFoxProperty.UniqueNum,
                EFoxProperty.Dic,
                EFoxProperty.Icdph,
                EFoxProperty.Ico);
            if (!printInformations || (errorList.Count > 0) || fiscalSettings.Initialised)
                return fiscalSettings;

            int lineWidth;
            result = printer.GetProperty(EFoxProperty.FontALineLength, out lineWidth);
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
                return fiscalSettings;

            result = printer.BeginNonFiscal();
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
                return fiscalSettings;

            // Identification data, header and trailer are printed in that order; each helper
            // returns at once if an earlier step failed, but EndNonFiscal is still attempted.
            Worker_PrintIdentificationData(printer, errorList, fiscalSettings);

            Worker_PrintLogoLines("InitialisationHeaderLines", fiscalSettings.Header, lineWidth, printer,
                errorList);
            Worker_PrintLogoLines("InitialisationTrailerLines", fiscalSettings.Trailer, lineWidth, printer,
                errorList);

            result = printer.EndNonFiscal(true);
            ProcessResult(printer, result, errorList, null);
            return fiscalSettings;
        }

        /// <summary>
        /// Licences are numbered from 1 on the printer and stored from index 0. A failed read ends
        /// the loop and leaves the remaining slots unfilled, while the array keeps its full length.
        /// </summary>
        private EFoxLicenceData[] Worker_ReadLicenses(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList)
        {
            string caption = GetText("LoadingLicenses");
            WorkerUserState state = new WorkerUserState(caption, true);
            worker.ReportProgress(-1, state);

            int result, count;
            result = printer.GetProperty(EFoxProperty.LicenceCount, out count);
            ProcessResult(printer, result, errorList, EFoxProperty.LicenceCount);
            // An unreadable count is recorded as an error and yields an empty array, as does a
            // count of zero.
            if ((result != CommunicationSucceeded) || (count == 0))
            {
                return new EFoxLicenceData[0];
            }

            EFoxLicenceData[] licences = new EFoxLicenceData[count];
            worker.ReportProgress(0);
            for (int i = 1; (i <= count) && (result == CommunicationSucceeded) && !worker.CancellationPending; i++)
            {
                EFoxLicenceData licence;
                result = printer.GetLicenceData(i, out licence);
                licences[i - 1] = licence;
                ProcessResult(printer, result, errorList, "GetLicenceData(" + i + ")");
                // With 4 licences, progress goes 25, 50, 75 and 100.
                worker.ReportProgress((i * fullPercentValue) / count);
            }

            return licences;
        }

        /// <summary>
        /// First copies every EFoxProperty value the printer has into data, skipping absent ones,
        /// then pulls log records one at a time; the first error in either pass ends the method.
        /// </summary>
        private void Worker_ReadLogData(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList, FiscalPrinterLogData data)
        {
            string caption = GetText("LoadingLog");
            WorkerUserState state = new WorkerUserState(caption, true);
            worker.ReportProgress(-1, state);
            // Enum.GetValues yields every declared member, so a printer that lacks one does not
            // fail the read; only codes other than the absence code count.
            foreach (EFoxProperty property in Enum.GetValues(typeof(EFoxProperty)))
            {
                int ret = printer.GetProperty(property, out string value);
                if (ret != PropertyDoesNotExistsErrorCode)
                {
                    ProcessResult(printer, ret, errorList, property);
                    if (errorList.Count > 0)
                        return;
                    data.SetProperty(property, value);
                }
            }

            int line = 0;
            while (line != -1)
            {
                int result = printer.GetNextLogRecord(line, out string record);

                // The error context carries the requested line number.
                ProcessResult(printer, result, errorList, "LogLine: " + line.ToString(System.Globalization.CultureInfo.CurrentCulture));
                if (errorList.Count > 0)
                    return;

                if (!data.AddLogRecord(record, errorList, out line))
                    return;

                if (line == -2)
                    line = 0;
            }
        }

        private static void Worker_SendSimpleCommand(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList, SimpleCommand argument, string progressMessage)
        {
            // Shows the caller's message as the caption, with no percentage, before the single
            // call.
            WorkerUserState state = new WorkerUserState(progressMessage, false);
            worker.ReportProgress(-1, state);

            int result = printer.SendSimpleCommand(argument);
            ProcessResult(printer, result, errorList, argument);
        }

        private static void Worker_SetCurrentDateTime(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList, DateTime argument)
        {
            // The time sent is also stored as error context.
            int result = printer.SetCurrentDate(argument);
            ProcessResult(printer, result, errorList, argument);
        }

        private static void Worker_SetTextLogo
            (FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList,
             string[] logoLines, TextLogoType logoType)
        {
            int result;
            result = printer.SetTextLogo(logoType, logoLines);
            ProcessResult(printer, result, errorList, null);
        }

        /// <summary>
        /// Shows a fixed caption, then makes one call; receiptSeparation comes from
        /// EndFiscalReceipt, which passes true.
        /// </summary>
        private void Worker_EndFiscalReceipt
            (FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList,
             bool receiptSeparation)
        {
            string caption = GetText("ClosingReceipt");
            WorkerUserState state = new WorkerUserState(caption, false);
            worker.ReportProgress(0, state);

            int result = printer.EndFiscalReceipt(receiptSeparation);
            ProcessResult(printer, result, errorList, null);
        }

        /// <summary>
        /// Prints the listed logos in one non-fiscal job. It reads font A's width for the dash line
        /// and starts with PrintNonFiscalDocument(false). For each number it selects the logo
        /// through HeaderBitmap, then prints a centred caption and a full-width dash line, passing
        /// true only with the last logo. Errors or cancellation end it at once.
        /// </summary>
        private void Worker_PrintGraphicsLogo
            (FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList,
             List<int> logoList)
        {
            string caption = GetText("PrintingBitmaps");
            WorkerUserState state = new WorkerUserState(caption, supportsCancellation: logoList.Count > 0);
            // With zero or one logo no percentage is shown (-1); with several, each finished logo
            // advances it, so 3 logos report 33, 66 and 100.
            worker.ReportProgress((logoList.Count > 1) ? 0 : -1, state);

            int result, lineWidth;
            result = printer.GetProperty(EFoxProperty.FontALineLength, out lineWidth);
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
            {
                return;
            }

            result = printer.PrintNonFiscalDocument(false);
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
            {
                return;
            }

            string dashLine = new string('-', lineWidth);
            for (int i = 0; i < logoList.Count; i++)
            {
                int logoNo = logoList[i];
                result = printer.SetProperty(EFoxProperty.HeaderBitmap, logoNo);
                ProcessResult(printer, result, errorList, null);
                if (errorList.Count > 0 || worker.CancellationPending)
                {
                    return;
                }

                string logoNoLine = GetTextByPattern("GraphicLogoNo", logoNo);
                bool endJob = (i + 1) == logoList.Count;
                result = printer.PrintNonFiscalDocument(endJob, CenterLine(logoNoLine, lineWidth),
                    dashLine);
                ProcessResult(printer, result, errorList, null);
                if (errorList.Count > 0 || worker.CancellationPending)
                {
                    return;
                }

                state = new WorkerUserState(caption, supportsCancellation: (logoList.Count - 1) > (i + 1));
                worker.ReportProgress((logoList.Count > 1) ? (i + 1) * fullPercentValue / logoList.Count : -1,
                    state);
            }
        }

        /// <summary>
        /// Prints the four identification values in the order Ico, Icdph, Dic, UniqueNum, each
        /// under its translated label; after the first failure the remaining calls return at once.
        /// </summary>
        private void Worker_PrintIdentificationData(FiscalPrinter printer, List<ErrorInformation> errorList,
            FiscalPrinterSettings fiscalSettings)
        {
            Worker_PrintIdentificationData(printer, errorList,
                "IdentificationDataIco", fiscalSettings.GetValue(EFoxProperty.Ico));
            Worker_PrintIdentificationData(printer, errorList,
                "IdentificationDataIcdph", fiscalSettings.GetValue(EFoxProperty.Icdph));
            Worker_PrintIdentificationData(printer, errorList,
                "IdentificationDataDic", fiscalSettings.GetValue(EFoxProperty.Dic));
            Worker_PrintIdentificationData(printer, errorList,
                "IdentificationDataUniqueNumber", fiscalSettings.GetValue(EFoxProperty.UniqueNum));
        }

        /// <summary>
        /// Prints one labelled value: a blank line, the label in double width, then the value in
        /// double width, double height and bold. The font is not reset here, so the next helper
        /// must set its own.
        /// </summary>
        private void Worker_PrintIdentificationData(FiscalPrinter printer, List<ErrorInformation> errorList,
            string name, string value)
        {
            if (errorList.Count > 0)
                return;

            int result = printer.PrintNormal(new[] {" "});
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
                return;

            result = printer.SetFontAttributes(
                EFoxLineGroup.NonFiscalLine, 0, EFoxFontAttributes.DoubleWidth);
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
                return;

            result = printer.PrintNormal(new[] {GetText(name)});
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
                return;

            result = printer.SetFontAttributes(
                EFoxLineGroup.NonFiscalLine, 0,
                EFoxFontAttributes.DoubleWidth | EFoxFontAttributes.DoubleHeight | EFoxFontAttributes.Bold);
            ProcessResult(printer, result, errorList, null);
            if (errorList.Count > 0)
                return;

            result = printer.PrintNormal(new[] {value});
            ProcessResult(printer, result, errorList, null);
        }

        /// <summary>
        /// argument[0] is the start and argument[1] the end of the period; after the command, the
        /// printer's progress is polled by Worker_DisplayProgress.
        /// </summary>
        private void Worker_PrintUnsentDataMessagesReport(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList, DateTime[] argument)
        {
            int result = printer.PrintUnsentDataMessagesReport(argument[0], argument[1]);
            Worker_DisplayProgress(result, printer, worker, errorList, "UnsentMessagesReport");
        }

        /// <summary>
        /// Records the starting command's result and, if it succeeded, polls the printer every 500
        /// ms until it reports 100 or any call fails. While cancellation is pending, CancelRest is
        /// sent before each poll, and polling continues until the printer reaches 100 or an error
        /// is recorded.
        /// </summary>
        private void Worker_DisplayProgress(int result, FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList, string captionCode)
        {
            ProcessResult(printer, result, errorList, null);
            string caption = GetText(captionCode);
            WorkerUserState state = new WorkerUserState(caption, true);
            // Starts with -1, the value other methods here send when there is no percentage yet.
            worker.ReportProgress(-1, state);

            int progress = 0;
            bool providedFirstValue = false;
            while (errorList.Count == 0 && progress < fullPercentValue)
            {
                if (worker.CancellationPending)
                {
                    result = printer.SendSimpleCommand(SimpleCommand.CancelRest);
                    ProcessResult(printer, result, errorList, null);
                }

                Thread.Sleep(500);
                result = printer.ObtainProgress(out progress);
                ProcessResult(printer, result, errorList, null);
                // Progress is passed on only once a first value above 1 and below 100 arrives;
                // from then on every value is reported, including 100. Values of 0 or 1 at the
                // start are held back.
                if (providedFirstValue || (progress > 1 && progress < fullPercentValue))
                {
                    worker.ReportProgress(progress);
                    providedFirstValue = true;
                }
            }
        }

        /// <summary>
        /// Sends the request's command, then shows the printer's progress under the request's
        /// caption.
        /// </summary>
        private void Worker_SendUnsentMessages(FiscalPrinter printer, BackgroundWorker worker,
            List<ErrorInformation> errorList, SimpleProgressRequest request)
        {
            int result = printer.SendSimpleCommand(request.Command);
            Worker_DisplayProgress(result, printer, worker, errorList, request.CaptionCode);
        }

        private void Worker_UploadGraphicsLogo
            (FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList,
             Image image, int index)
        {
            // Shows the upload caption with progress at 0, then hands the image, index and worker
            // to SetBitmap in one call.
            string caption = GetText("UploadingImage");
            WorkerUserState state = new WorkerUserState(caption, supportsCancellation: false);
            worker.ReportProgress(0, state);

            int result;
            result = printer.SetBitmap(image, index, worker);
            ProcessResult(printer, result, errorList, null);
        }

        #endregion Private Methods
    }
}
