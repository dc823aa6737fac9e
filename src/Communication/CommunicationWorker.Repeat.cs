/*
 * Runs fiscal-printer operations behind a progress dialogue: firmware update queries, display and
 * print tests, opening the drawer, uploading and printing logos, reading and writing properties,
 * inspection requests, reading the log and licences, setting the date and printing reports. Each
 * public method hands one Worker_ method and its arguments to a CommunicationWorkerDialogue, shows
 * the dialogue over the parent form and wraps the returned status and the dialogue's error list in
 * a CommunicationResult. Out values are then read from the dialogue's Value. Every Worker_ method
 * gets the printer, the BackgroundWorker and a shared error list, and ProcessResult adds one entry
 * for each nonzero printer code. Later steps check that list, directly or through ContinueCycle,
 * so they stop after the first failure or once cancellation is pending.
 */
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
    /// Holds the configuration, parent form and translator used by every call. Instance Worker_
    /// methods use the translator for captions and printed labels, while the static ones need only
    /// the printer and their arguments.
    /// </summary>
    internal sealed class CommunicationWorker
    {
        /// <summary>
        /// Loaded once when the type is first used, from the assembly's own internal translation
        /// with the "SK" list. It does not depend on the translator passed to the constructor.
        /// </summary>
        private static readonly string pangram = LoadPangram();

        /// <summary>
        /// Style for the test heading. As with the other arrays here, each entry makes
        /// AddPrintLines emit one block in that font.
        /// </summary>
        private static readonly EFoxFontAttributes[] testNameStyle = new EFoxFontAttributes[] { EFoxFontAttributes.DoubleWidth | EFoxFontAttributes.Bold };

        /// <summary>
        /// Holds a single default-valued entry. With the null message passed alongside it, this
        /// yields one block with an empty line between the heading and the samples.
        /// </summary>
        private static readonly EFoxFontAttributes[] testNameSeparatorStyle = new EFoxFontAttributes[1];

        private static readonly EFoxFontAttributes[] testUrlStyle = new EFoxFontAttributes[] { EFoxFontAttributes.AlternativeFont | EFoxFontAttributes.Underline };

        /// <summary>
        /// Samples wrapped to the font A line length. Each combination repeats the whole pangram,
        /// followed by two blank lines.
        /// </summary>
        private static readonly EFoxFontAttributes[] firstFontAttributesList = new EFoxFontAttributes[] {
            EFoxFontAttributes.None,EFoxFontAttributes.Bold,EFoxFontAttributes.Underline,EFoxFontAttributes.DoubleWidth,EFoxFontAttributes.DoubleHeight,
            EFoxFontAttributes.DoubleWidth|EFoxFontAttributes.DoubleHeight|EFoxFontAttributes.Bold
        };

        /// <summary>
        /// Every entry here includes AlternativeFont, and these samples are wrapped to the font B
        /// line length instead.
        /// </summary>
        private static readonly EFoxFontAttributes[] secondFontAttributesList = new EFoxFontAttributes[] {
            EFoxFontAttributes.AlternativeFont,EFoxFontAttributes.AlternativeFont | EFoxFontAttributes.Bold,EFoxFontAttributes.AlternativeFont | EFoxFontAttributes.DoubleWidth,
            EFoxFontAttributes.AlternativeFont | EFoxFontAttributes.DoubleHeight,EFoxFontAttributes.AlternativeFont | EFoxFontAttributes.DoubleWidth | EFoxFontAttributes.DoubleHeight | EFoxFontAttributes.Bold |  EFoxFontAttributes.Underline
        };

        /// <summary>
        /// Worker_ProcessProperty, Worker_GetFirmwareUpdate, Worker_ReadLogData and
        /// ProcessPropertyReadResult treat this code as "property not present" rather than as an
        /// ordinary failure where absence is allowed.
        /// </summary>
        internal const int PropertyDoesNotExistsErrorCode = 106;

        internal const int PropertyReadError = 603;

        private const string ModuleName = "WorkerMessages";

        /// <summary>
        /// Printer calls return this value on success. ProcessResult records any other value as an
        /// error.
        /// </summary>
        private const int CommunicationSucceeded = 0;

        /// <summary>
        /// Milliseconds to pause after each display column, in both phases of the display test. A
        /// 20-column display therefore takes at least 2 × 20 × 150 ms = 6 s.
        /// </summary>
        private const int displayTestDelay = 150;

        private const int fullPercentValue = 100;

        /// <summary>
        /// Each display test phase gets half of the progress range: filling maps to 0–50 and
        /// blanking maps to 50–100.
        /// </summary>
        private const int halfPercentValue = 50;

        private readonly ApplicationConfiguration configuration;

        private readonly MainDialogue parent;

        private readonly ITranslationTextLoader translator;

        public CommunicationWorker(ApplicationConfiguration configuration, MainDialogue parent, ITranslationTextLoader translator)
        {
            this.configuration = configuration;
            this.parent = parent;
            this.translator = translator;
        }

        /// <summary>
        /// The value is passed unchanged to DeferFirmwareUpdateRequest, and any nonzero code
        /// becomes the only error.
        /// </summary>
        public CommunicationResult DeferFirmwareUpdate(int value)
        {
            using (CommunicationWorkerDialogue<int> dialogue = new CommunicationWorkerDialogue<int>(this.configuration, Worker_DeferFirmwareUpdate, value))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// Turns off DisplayTime on the dialogue before showing it. Only the status and error list
        /// reach the caller, not the worker's boolean result.
        /// </summary>
        public CommunicationResult DisplayTest()
        {
            using (var dialogue = new CommunicationWorkerDialogue<bool>(this.configuration, this.Worker_DisplayTest))
            {
                dialogue.DisplayTime = false;
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// Always passes true as the receipt separation flag that Worker_EndFiscalReceipt forwards
        /// to EndFiscalReceipt.
        /// </summary>
        public CommunicationResult EndFiscalReceipt()
        {
            using (var dialogue = new CommunicationWorkerDialogue<bool>(configuration, Worker_EndFiscalReceipt, true))
            {
                CommunicationStatus status = dialogue.ShowDialog(parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// info is copied from the dialogue's Value whatever the returned status, so callers must
        /// check the status before relying on its fields.
        /// </summary>
        public CommunicationResult GetFirmwareUpdateInformations(out FirmwareAndUpdateInformation info)
        {
            using (var dialogue = new CommunicationWorkerDialogue<FirmwareAndUpdateInformation>(this.configuration, this.Worker_GetFirmwareUpdate))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                info = dialogue.Value;
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        public CommunicationResult CharacterPrintTest()
        {
            using (CommunicationWorkerDialogue<bool> dialogue = new CommunicationWorkerDialogue<bool>(this.configuration, this.Worker_CharacterPrintTest))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        public CommunicationResult OpenDrawer(int drawerNumber)
        {
            using (CommunicationWorkerDialogue<int> dialogue = new CommunicationWorkerDialogue<int>(this.configuration, Worker_OpenDrawerCommand, drawerNumber))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// Worker_PrintGraphicsLogo reads the numbers in list order. Each one is selected as
        /// HeaderBitmap and printed with its own caption.
        /// </summary>
        public CommunicationResult PrintGraphicsLogo(List<int> logoList)
        {
            using (CommunicationWorkerDialogue<List<int>> dialogue = new CommunicationWorkerDialogue<List<int>>(this.configuration, Worker_PrintGraphicsLogo, logoList))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// The two dates travel as a two-element array: index 0 is the start of the report range
        /// and index 1 the end.
        /// </summary>
        public CommunicationResult PrintUnsentDataMessagesReport(DateTime from, DateTime to)
        {
            DateTime[] argument = new[] { from, to };
            using (CommunicationWorkerDialogue<DateTime[]> dialogue = new CommunicationWorkerDialogue<DateTime[]>(this.configuration, Worker_PrintUnsentDataMessagesReport, argument))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// Requests are processed in order, and Read entries have their Info filled in place in the
        /// array passed here.
        /// </summary>
        public CommunicationResult ProcessInspectionRequest(params InspectionRequestData[] inspectionRequest)
        {
            using (var dialogue = new CommunicationWorkerDialogue<InspectionRequestData[]>(this.configuration, Worker_ProcessInspectionRequest, inspectionRequest))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// After the dialogue closes, each definition that has an EditBox gets its Value shown
        /// there, unless the dialogue was cancelled. The value is passed through Converter when one
        /// is set, and a null Converter result falls back to the raw Value. This also runs after
        /// failures, so the boxes show whatever Value holds at that point.
        /// </summary>
        public CommunicationResult ProcessProperties(PropertyOperationDefinition[] list)
        {
            using (var dialogue = new CommunicationWorkerDialogue<PropertyOperationDefinition[]>(this.configuration, Worker_ProcessProperties, list))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                CommunicationResult result = new CommunicationResult(status, dialogue.ErrorList);
                if (result.Status != CommunicationStatus.Cancelled)
                {
                    foreach (var item in list)
                    {
                        if (item.EditBox != null)
                        {
                            item.EditBox.Text = item.Converter?.Invoke(item.Value) ?? item.Value;
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// dt is copied from the dialogue's Value regardless of status, so check the status before
        /// using it.
        /// </summary>
        public CommunicationResult ReadCurrentTime(out DateTime? dt)
        {
            using (var dialogue = new CommunicationWorkerDialogue<DateTime?>(this.configuration, this.Worker_ReadCurrentDateTime))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                dt = dialogue.Value;
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// The worker fills logData directly. It first stores every property the printer has, then
        /// adds log records until AddLogRecord reports the end.
        /// </summary>
        public CommunicationResult ReadFiscalPrinterLog(FiscalPrinterLogData logData)
        {
            using (var dialogue = new CommunicationWorkerDialogue<FiscalPrinterLogData>(this.configuration, this.Worker_ReadLogData, logData))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);

                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// licenses is an empty array, not null, when the printer reports zero licences or the
        /// count cannot be read.
        /// </summary>
        public CommunicationResult ReadLicenses(out EFoxLicenceData[] licenses)
        {
            using (var dialogue = new CommunicationWorkerDialogue<EFoxLicenceData[]>(this.configuration, Worker_ReadLicenses))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                licenses = dialogue.Value;
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// printFiscalInformations decides whether a printer that is not yet initialised also
        /// prints its identification data and logo lines. settings holds the values that were read
        /// either way.
        /// </summary>
        public CommunicationResult SendBeforeFiscalisation(bool printFiscalInformations, out FiscalPrinterSettings settings)
        {
            using (var dialogue = new CommunicationWorkerDialogue<FiscalPrinterSettings, bool>(this.configuration, Worker_ReadFiscalSettings, printFiscalInformations))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                settings = dialogue.Value;
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// progressMessage is shown as the caption while the single command runs.
        /// </summary>
        public CommunicationResult SendSimpleCommand(SimpleCommand command, string progressMessage)
        {
            using (var dialogue = new CommunicationWorkerDialogue<SimpleCommand, string>(this.configuration, Worker_SendSimpleCommand, command, progressMessage))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// This operation takes no argument, so null fills the dialogue's argument slot.
        /// </summary>
        public CommunicationResult SendUnsentMessages()
        {
            using (var dialogue = new CommunicationWorkerDialogue<object>(this.configuration, this.Worker_RegisterUnsentMessages, null))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        public CommunicationResult SetCurrentTime(DateTime dt)
        {
            using (var dialogue = new CommunicationWorkerDialogue<DateTime>(this.configuration, Worker_SetCurrentDateTime, dt))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// The dialogue receives the lines first and the logo type second, matching the parameter
        /// order of Worker_SetTextLogo.
        /// </summary>
        public CommunicationResult SetLogoLine(TextLogoType logoType, string[] logoLines)
        {
            using (CommunicationWorkerDialogue<string[], TextLogoType> dialogue = new CommunicationWorkerDialogue<string[], TextLogoType>(this.configuration, Worker_SetTextLogo, logoLines, logoType))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// Worker_UploadGraphicsLogo passes the image and slot index to SetBitmap, together with
        /// the BackgroundWorker.
        /// </summary>
        public CommunicationResult UploadImage(Image image, int index)
        {
            using (var dialogue = new CommunicationWorkerDialogue<Image, int>(this.configuration, Worker_UploadGraphicsLogo, image, index))
            {
                CommunicationStatus status = dialogue.ShowDialog(this.parent);
                return new CommunicationResult(status, dialogue.ErrorList);
            }
        }

        /// <summary>
        /// Appends one font-attribute entry, then the message wrapped into lines, then the
        /// requested number of single-space lines. Worker_CharacterPrintTest later prints each
        /// string and switches font at each attribute entry. A break goes after the last space in
        /// the window when that space lies at or beyond half the width, which keeps the space at
        /// the end of the line; otherwise the text is cut hard at the width.
        /// </summary>
        private static void AddPrintLines(List<object> lines, EFoxFontAttributes attributes, string message, int fontWidth, int addEmptyLinesCount)
        {
            lines.Add(attributes);
            string remaining = message ?? "";
            // Double-width characters take two cells, so only half as many fit. For example, a
            // font width of 48 gives 24 characters per line. A width below one breaks nothing.
            int lineWidth = (attributes & EFoxFontAttributes.DoubleWidth) == 0 ? fontWidth : fontWidth / 2;
            // Trace with width 10 and "hello world again": the last space at or before index 10 is
            // at 5, which is not below 5, so "hello " is emitted. "world again" then splits into
            // "world " and "again". A space before half the width, or none at all (-1), gives a
            // hard cut at 10. The loop only runs while the text is longer than lineWidth, so the
            // start index passed to LastIndexOf is always inside the string.
            while (lineWidth > 0 && remaining.Length > lineWidth)
            {
                int wideIndex = remaining.LastIndexOf(' ', lineWidth);
                wideIndex = wideIndex < lineWidth / 2 ? lineWidth : wideIndex + 1;

                lines.Add(remaining.Substring(0, wideIndex));
                remaining = remaining.Substring(wideIndex);
            }

            // The remainder is always added, so a null or empty message still produces one empty
            // line.
            lines.Add(remaining);
            for (int i = 0; i < addEmptyLinesCount; i++)
            {
                lines.Add(" ");
            }
        }

        /// <summary>
        /// Repeats the whole message once per attribute set, and each block starts with its own
        /// attribute entry.
        /// </summary>
        private static void AddPrintLines(List<object> lines, EFoxFontAttributes[] attributesList, string message, int fontWidth, int addEmptyLinesCount)
        {
            foreach (var attributes in attributesList)
            {
                AddPrintLines(lines, attributes, message, fontWidth, addEmptyLinesCount);
            }
        }

        /// <summary>
        /// Left-pads with half of the spare width, rounded down. For width 42 and a 6-character
        /// line that is (42 - 6) / 2 = 18 spaces. A line as long as the width or longer comes back
        /// unchanged.
        /// </summary>
        private static string CenterLine(string line, int lineWidth)
        {
            int count = (lineWidth - line.Length) / 2;
            if (count > 0)
            {
                line = new string(' ', count) + line;
            }

            return line;
        }

        /// <summary>
        /// Loop guard for the test loops. It ends a loop on the first recorded error or once
        /// cancellation is requested, as well as when the loop's own condition fails.
        /// </summary>
        private static bool ContinueCycle(List<ErrorInformation> errorList, BackgroundWorker worker, bool cycleCondition)
        {
            return cycleCondition && errorList.Count == 0 && !worker.CancellationPending;
        }

        [System.Diagnostics.Conditional("DEBUG")]
        private static void GenerateMissingValueForDebugging(ref int result, ref PropertyOperationDefinition item)
        {
        }

        private static string LoadPangram()
        {
            var translator = TranslationTextLoader.LoadInternalTranslation(typeof(CommunicationWorker).Assembly, new[] { "SK" });
            return translator.GetText("TestTexts", "PangramText");
        }

        /// <summary>
        /// A missing property is ignored only when its definition allows absence. Every other
        /// nonzero code, including 106, is recorded with the property as its context.
        /// </summary>
        private static void ProcessPropertyReadResult(FiscalPrinter printer, int result, List<ErrorInformation> errorList, PropertyOperationDefinition property)
        {
            bool doesNotExistsError = result == CommunicationWorker.PropertyDoesNotExistsErrorCode;
            if (property.PossibleAbsence && doesNotExistsError)
            {
                return;
            }

            ProcessResult(printer, result, errorList, property.Property);
        }

        /// <summary>
        /// userValue goes into the ErrorInformation to identify what failed: a property, a call
        /// name, an argument or null. A success adds nothing.
        /// </summary>
        private static void ProcessResult(FiscalPrinter printer, int result, List<ErrorInformation> errorList, object userValue)
        {
            if (result != CommunicationWorker.CommunicationSucceeded)
            {
                errorList.Add(new ErrorInformation(printer, result, userValue));
            }
        }

        /// <summary>
        /// Reads the given properties in order and stores each string in fiscalSettings. It returns
        /// as soon as the error list is non-empty after a read, so the failed property is not
        /// stored and later ones are not read.
        /// </summary>
        private static void ReadProperties(FiscalPrinter printer, List<ErrorInformation> errorList, FiscalPrinterSettings fiscalSettings, params EFoxProperty[] properties)
        {
            foreach (var property in properties)
            {
                int result;
                string value;
                result = printer.GetProperty(property, out value);
                ProcessResult(printer, result, errorList, null);
                if (errorList.Count > 0)
                {
                    return;
                }

                fiscalSettings.SetValue(property, value);
            }
        }

        private static void Worker_DeferFirmwareUpdate(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, int argument)
        {
            int result = printer.DeferFirmwareUpdateRequest(argument);
            ProcessResult(printer, result, errorList, null);
        }

        /// <summary>
        /// Reads the display size and clears every row. It then writes the fill character into
        /// every cell, column by column, and afterwards blanks every cell the same way, pausing
        /// after each column. It ends by showing the date and time, and returns true only with no
        /// errors and no pending cancellation.
        /// </summary>
        private bool Worker_DisplayTest(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList)
        {
            int result;
            int displayColumnCount;
            // A failed size read ends the test at once, because both loops need the two counts.
            result = printer.GetProperty(EFoxProperty.DisplayColumns, out displayColumnCount);
            if (result != CommunicationWorker.CommunicationSucceeded)
            {
                ProcessResult(printer, result, errorList, EFoxProperty.DisplayColumns);
                return false;
            }

            int displayRowsCount;
            result = printer.GetProperty(EFoxProperty.DisplayRows, out displayRowsCount);
            if (result != CommunicationWorker.CommunicationSucceeded)
            {
                ProcessResult(printer, result, errorList, EFoxProperty.DisplayRows);
                return false;
            }

            var progressParameter = new WorkerUserState(this.GetText("DisplayTestProgressMessage"), true);
            worker.ReportProgress(0, progressParameter);
            // Rows are numbered from 1, and the first failed clear ends the test.
            for (int i = 1; ContinueCycle(errorList, worker, i <= displayRowsCount); i++)
            {
                result = printer.ClearDisplayLine(i);
                if (result != CommunicationWorker.CommunicationSucceeded)
                {
                    ProcessResult(printer, result, errorList, "ClearDisplayLine(" + i.ToString(CultureInfo.InvariantCulture) + ")");
                    return false;
                }
            }

            // One byte decoded with code page 1250 gives the single character written into every
            // cell.
            string fill = Encoding.GetEncoding(1250).GetString(new byte[] { 255 });
            // DisplayTextAt takes the column index first and the row second. ContinueCycle ends
            // both loops at the first error or on cancellation.
            for (int i = 1; ContinueCycle(errorList, worker, i <= displayColumnCount); i++)
            {
                for (int j = 1; ContinueCycle(errorList, worker, j <= displayRowsCount); j++)
                {
                    result = printer.DisplayTextAt(i, j, fill);
                    ProcessResult(printer, result, errorList, EFoxProperty.DisplayRows);
                }

                Thread.Sleep(displayTestDelay);
                // With 20 columns, column 10 reports 10 * 50 / 20 = 25 percent, because integer
                // division rounds down.
                worker.ReportProgress(i * halfPercentValue / displayColumnCount);
            }

            // A single space overwrites each cell in the second pass.
            string clear = new string(' ', 1);
            for (int i = 1; ContinueCycle(errorList, worker, i <= displayColumnCount); i++)
            {
                for (int j = 1; ContinueCycle(errorList, worker, j <= displayRowsCount); j++)
                {
                    result = printer.DisplayTextAt(i, j, clear);
                    ProcessResult(printer, result, errorList, EFoxProperty.DisplayRows);
                }

                Thread.Sleep(displayTestDelay);
                // Progress continues from 50: with 20 columns, column 10 reports 50 + 10 * 50 / 20
                // = 75.
                worker.ReportProgress(halfPercentValue + (i * halfPercentValue / displayColumnCount));
            }

            // This runs even after an error or cancellation in the loops, and its own failure is
            // recorded like the others.
            result = printer.DisplayDateAndTime();
            ProcessResult(printer, result, errorList, EFoxProperty.DisplayRows);

            return errorList.Count == 0 && !worker.CancellationPending;
        }

        /// <summary>
        /// Collects the update request info and the printer firmware version, mandatory update time
        /// and ICM version into one value, setting each field as it is read. Only a negative result
        /// returns early. A positive nonzero code is recorded in the error list, but reading
        /// continues.
        /// </summary>
        private FirmwareAndUpdateInformation Worker_GetFirmwareUpdate(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList)
        {
            FirmwareAndUpdateInformation info = default;
            int result;
            FirmwareUpdateInfo updateInfo;
            result = printer.GetFirmwareUpdateRequest(out updateInfo);
            ProcessResult(printer, result, errorList, null);
            info.UpdateInfo = updateInfo;
            if (result < CommunicationWorker.CommunicationSucceeded)
            {
                return info;
            }

            string currentVersion;
            result = printer.GetProperty(EFoxProperty.FiscalPrinterFirmwareVersion, out currentVersion);
            ProcessResult(printer, result, errorList, null);
            info.CurrentPrinterVersion = currentVersion;

            if (result < CommunicationWorker.CommunicationSucceeded)
            {
                return info;
            }

            string mandatoryVersionTime;
            result = printer.GetProperty(EFoxProperty.MandatoryFirmwareUpdateDateTime, out mandatoryVersionTime);
            // A missing mandatory update time (code 106) is handed to
            // SetFirmwareUpdateRequiredByValue along with its code and is not recorded as an
            // error. Because 106 is positive, the ICM version is still read.
            info.SetFirmwareUpdateRequiredByValue(mandatoryVersionTime, result, this.translator);
            if (result != CommunicationWorker.PropertyDoesNotExistsErrorCode)
            {
                ProcessResult(printer, result, errorList, null);
            }

            if (result < CommunicationWorker.CommunicationSucceeded)
            {
                return info;
            }

            string currentVersionIcm;
            result = printer.GetProperty(EFoxProperty.IcmFirmwareVersion, out currentVersionIcm);
            ProcessResult(printer, result, errorList, null);
            info.CurrentIcmVersion = currentVersionIcm;
            return info;
        }

        /// <summary>
        /// Builds the whole print job as a list first: heading, link, separator, then the pangram
        /// in every font A and font B style. It then prints the list inside one non-fiscal
        /// document, switching font at each attribute entry.
        /// </summary>
        private bool Worker_CharacterPrintTest(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList)
        {
            int result;
            int fontALengthMax;
            // Failed width reads are recorded but do not stop the list from being built.
            // BeginNonFiscal still runs, and the print loop then ends at once because
            // ContinueCycle sees the recorded error.
            result = printer.GetProperty(EFoxProperty.FontALineLength, out fontALengthMax);
            ProcessResult(printer, result, errorList, EFoxProperty.FontALineLength);

            int fontBLengthMax;
            result = printer.GetProperty(EFoxProperty.FontBLineLength, out fontBLengthMax);
            ProcessResult(printer, result, errorList, EFoxProperty.FontBLineLength);

            var debugPrintList = new List<object>(512);
            string testName = this.GetText("TestTexts", "PrintCharacterTextHeader");
            string testUrl = this.GetText("TestTexts", "PrintCharacterTextURL");
            AddPrintLines(debugPrintList, CommunicationWorker.testNameStyle, testName, fontALengthMax, 0);
            AddPrintLines(debugPrintList, CommunicationWorker.testUrlStyle, testUrl, fontALengthMax, 0);
            AddPrintLines(debugPrintList, CommunicationWorker.testNameSeparatorStyle, null, fontALengthMax, 0);
            AddPrintLines(debugPrintList, CommunicationWorker.firstFontAttributesList, CommunicationWorker.pangram, fontALengthMax, 2);
            AddPrintLines(debugPrintList, CommunicationWorker.secondFontAttributesList, CommunicationWorker.pangram, fontBLengthMax, 2);
            debugPrintList.Add(EFoxFontAttributes.None);

            var progressParameter = new WorkerUserState(this.GetText("PrintCharactersTestProgress"), true);
            worker.ReportProgress(0, progressParameter);
            // If the non-fiscal document cannot be opened, the test ends without printing
            // anything.
            result = printer.BeginNonFiscal();
            ProcessResult(printer, result, errorList, "BeginNonFiscal");
            if (result != CommunicationWorker.CommunicationSucceeded)
            {
                return false;
            }

            for (int i = 0; ContinueCycle(errorList, worker, i < debugPrintList.Count); i++)
            {
                object obj = debugPrintList[i];
                if (obj is EFoxFontAttributes attributes)
                {
                    result = printer.SetFontAttributes(EFoxLineGroup.NonFiscalLine, 0, attributes);
                    ProcessResult(printer, result, errorList, "SetFontAttributes");
                }
                else
                {
                    result = printer.PrintNormal(new[] { obj.ToString() });
                    ProcessResult(printer, result, errorList, "PrintNormal");
                }

                // Progress is the index of the entry just sent divided by the list size, so it
                // stops just below 100 percent.
                worker.ReportProgress(i * CommunicationWorker.fullPercentValue / debugPrintList.Count);
            }

            // The caption changes while EndNonFiscal(true) completes. The document is closed even
            // after errors or cancellation in the print loop.
            progressParameter = new WorkerUserState(this.GetText("WaitingForPrinterMessage"), false);
            worker.ReportProgress(0, progressParameter);
            result = printer.EndNonFiscal(true);
            ProcessResult(printer, result, errorList, "EndNonFiscal");

            return errorList.Count == 0 && !worker.CancellationPending;
        }

        private static void Worker_OpenDrawerCommand(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, int argument)
        {
            int result = printer.OpenDrawer(argument);
            ProcessResult(printer, result, errorList, null);
        }

        /// <summary>
        /// Prints a blank line and the translated caption in double-width bold, then the non-empty
        /// logo lines, centred, in the normal font. It does nothing if an error is already recorded
        /// and stops at the next one, which lets Worker_ReadFiscalSettings call it without checking
        /// first.
        /// </summary>
        private void Worker_PrintLogoLines(string logoTypeCode, string[] lines, int lineWidth, FiscalPrinter printer, List<ErrorInformation> errorList)
        {
            if (errorList.Count > 0)
            {
                return;
            }

            int result = printer.SetFontAttributes(EFoxLineGroup.NonFiscalLine, 0, EFoxFontAttributes.DoubleWidth | EFoxFontAttributes.Bold);
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return;
            }

            result = printer.PrintNormal(new[] { " " });
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return;
            }

            result = printer.PrintNormal(new[] { this.GetText(logoTypeCode) });
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return;
            }

            result = printer.SetFontAttributes(EFoxLineGroup.NonFiscalLine, 0, EFoxFontAttributes.None);
            ProcessResult(printer, result, errorList, null);
            // Null or empty lines are skipped, so empty logo slots print nothing. The loop also
            // never starts if resetting the font failed.
            for (int i = 0; i < lines.Length && errorList.Count == 0; i++)
            {
                string item = lines[i];
                if (!string.IsNullOrEmpty(item))
                {
                    result = printer.PrintNormal(new[] { CommunicationWorker.CenterLine(item, lineWidth) });
                    ProcessResult(printer, result, errorList, null);
                }
            }
        }

        /// <summary>
        /// Looks the code up in the WorkerMessages module. A missing text throws
        /// InvalidOperationException instead of returning a placeholder.
        /// </summary>
        private string GetText(string code)
        {
            if (this.translator.TryGetText(CommunicationWorker.ModuleName, code, out var text))
            {
                return text;
            }
            throw new InvalidOperationException("Missing text: " + code);
        }

        private string GetText(string moduleName, string code)
        {
            if (this.translator.TryGetText(moduleName, code, out var text))
            {
                return text;
            }
            throw new InvalidOperationException("Missing text: " + code);
        }

        /// <summary>
        /// The value, formatted with the invariant culture, selects the translation pattern. The
        /// same value is then formatted into that pattern using the current culture.
        /// </summary>
        private string GetTextByPattern(string code, int value)
        {
            if (translator.TryGetTextTranslationPattern(ModuleName, code, value.ToString(System.Globalization.CultureInfo.InvariantCulture), out var text))
            {
                return string.Format(CultureInfo.CurrentCulture, text, value);
            }

            throw new InvalidOperationException("Missing text: " + code);
        }

        /// <summary>
        /// Handles each request in order. Read stores the printer's event info in the element,
        /// Confirm affirms the request, and Reset supports only the backup battery and scheduled
        /// checkup types. Any other type or operation throws. Errors are recorded but do not stop
        /// later requests.
        /// </summary>
        private static void Worker_ProcessInspectionRequest(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, InspectionRequestData[] argument)
        {
            for (int i = 0; i < argument.Length; i++)
            {
                // The ref local makes the Info assignment land in the caller's array element even
                // if the element type is a struct.
                ref var item = ref argument[i];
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

                CommunicationWorker.ProcessResult(printer, result, errorList, item.InspectionType);
                // Progress is reported before the next item starts, so four requests give 0, 25,
                // 50 and 75 percent.
                worker.ReportProgress(i * CommunicationWorker.fullPercentValue / argument.Length);
            }
        }

        /// <summary>
        /// Runs each definition through Worker_ProcessProperty and then records its result.
        /// Failures do not stop the loop; only cancellation does.
        /// </summary>
        private static void Worker_ProcessProperties(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, PropertyOperationDefinition[] properties)
        {
            var progressParameter = new WorkerUserState(string.Empty, true);
            worker.ReportProgress(0, progressParameter);
            for (int i = 0; i < properties.Length && !worker.CancellationPending; i++)
            {
                ref var item = ref properties[i];
                int result = CommunicationWorker.Worker_ProcessProperty(printer, item);
                // Counts the item just handled, so four properties report 25, 50, 75 and 100
                // percent.
                worker.ReportProgress((i + 1) * fullPercentValue / properties.Length);

                ProcessPropertyReadResult(printer, result, errorList, item);
            }
        }

        /// <summary>
        /// Always reads the property first and sets Exists from the read code. A missing property
        /// that may be absent counts as success. Read operations copy the read value into
        /// item.Value, and so does a possibly absent property with no wanted Value. Otherwise a
        /// write happens only when the read succeeded and the wanted value differs.
        /// </summary>
        private static int Worker_ProcessProperty(FiscalPrinter printer, PropertyOperationDefinition item)
        {
            int result = printer.GetProperty(item.Property, out var value);
            item.Exists = result != CommunicationWorker.PropertyDoesNotExistsErrorCode;
            if (item.PossibleAbsence && result == CommunicationWorker.PropertyDoesNotExistsErrorCode)
            {
                return CommunicationWorker.CommunicationSucceeded;
            }

            bool isPropertyReadSuccess = result == CommunicationWorker.CommunicationSucceeded && value != null;
            bool isReadCommandForPossibleAbsenceProperty = item.PossibleAbsence && item.Value == null && isPropertyReadSuccess;
            if (item.Operation == PropertyOperationType.Read || isReadCommandForPossibleAbsenceProperty)
            {
                item.Value = value;
                return result;
            }

            // Values count as unchanged when they are equal by ordinal comparison or both null or
            // empty. A read of "" against a wanted null therefore causes no write.
            bool isPropertyUnchanged = string.Equals(value, item.Value, StringComparison.Ordinal)
                                            || (string.IsNullOrEmpty(value) && string.IsNullOrEmpty(item.Value));
            bool isPossibleAbsencePropertyToSkip = item.PossibleAbsence && item.Value == null;
            if (result != CommunicationWorker.CommunicationSucceeded || isPropertyUnchanged || isPossibleAbsencePropertyToSkip)
            {
                return result;
            }

            result = printer.SetProperty(item.Property, item.Value);
            return result;
        }

        /// <summary>
        /// The out value is returned even on failure, and the error is recorded under
        /// EFoxDate.CurrentTime.
        /// </summary>
        private static DateTime? Worker_ReadCurrentDateTime(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList)
        {
            int result = printer.GetDate(EFoxDate.CurrentTime, out var ret);
            ProcessResult(printer, result, errorList, EFoxDate.CurrentTime);
            return ret;
        }

        /// <summary>
        /// Reads the header and trailer logos, the fiscal state and four identification properties,
        /// stopping at the first failure. Only when printing was requested and the printer is not
        /// initialised does it also print the identification data and both logos in one non-fiscal
        /// document.
        /// </summary>
        private FiscalPrinterSettings Worker_ReadFiscalSettings(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, bool printInformations)
        {
            FiscalPrinterSettings fiscalSettings = new FiscalPrinterSettings();
            int result;
            string[] receiptHeader;
            result = printer.GetTextLogo(TextLogoType.Header, out receiptHeader);
            ProcessResult(printer, result, errorList, null);
            fiscalSettings.Header = receiptHeader;
            if (errorList.Count > 0)
            {
                return fiscalSettings;
            }

            string[] receiptTrailer;
            result = printer.GetTextLogo(TextLogoType.Trailer, out receiptTrailer);
            fiscalSettings.Trailer = receiptTrailer;
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return fiscalSettings;
            }

            int state;
            result = printer.GetProperty(EFoxProperty.FiscalState, out state);
            ProcessResult(printer, result, errorList, null);
            // Only a state of 1 marks the printer as not initialised. Any other value, including
            // whatever a failed read leaves in state, counts as initialised.
            fiscalSettings.Initialised = state != 1;

            ReadProperties(printer, errorList, fiscalSettings, EFoxProperty.UniqueNum, EFoxProperty.Dic, EFoxProperty.Icdph, EFoxProperty.Ico);

            // no printing or initialised printer - return the read values.
            if (!printInformations || errorList.Count > 0 || fiscalSettings.Initialised)
            {
                return fiscalSettings;
            }

            int fontALengthMax;
            result = printer.GetProperty(EFoxProperty.FontALineLength, out fontALengthMax);
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return fiscalSettings;
            }

            result = printer.BeginNonFiscal();
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return fiscalSettings;
            }

            this.Worker_PrintIdentificationData(printer, errorList, fiscalSettings);
            // Header and Trailer are cast to string[]; they were assigned from the GetTextLogo
            // arrays above.
            this.Worker_PrintLogoLines("InitialisationHeaderLines", (string[])fiscalSettings.Header, fontALengthMax, printer, errorList);
            this.Worker_PrintLogoLines("InitialisationTrailerLines", (string[])fiscalSettings.Trailer, fontALengthMax, printer, errorList);

            // Once BeginNonFiscal has succeeded, EndNonFiscal runs even if the printing helpers
            // stopped early on an error, so the document opened above is closed.
            result = printer.EndNonFiscal(true);
            ProcessResult(printer, result, errorList, null);

            return fiscalSettings;
        }

        /// <summary>
        /// Reports -1 with a caption, then switches to percentages once the licence count is known.
        /// Licences are numbered from 1 and stored at index i - 1. The loop stops at the first
        /// failed read or on cancellation, which leaves the later slots at their default.
        /// </summary>
        private EFoxLicenceData[] Worker_ReadLicenses(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList)
        {
            var progressParameter = new WorkerUserState(this.GetText("LoadingLicenses"), true);
            worker.ReportProgress(-1, progressParameter);

            int result, licenceCount;
            result = printer.GetProperty(EFoxProperty.LicenceCount, out licenceCount);
            ProcessResult(printer, result, errorList, EFoxProperty.LicenceCount);
            // A failed count read or a count of zero gives an empty array, never null.
            if (result != CommunicationWorker.CommunicationSucceeded || (licenceCount == 0))
            {
                return new EFoxLicenceData[0];
            }

            var retVal = new EFoxLicenceData[licenceCount];
            worker.ReportProgress(0);
            for (int i = 1; i <= licenceCount && (result == CommunicationWorker.CommunicationSucceeded && !worker.CancellationPending); i++)
            {
                EFoxLicenceData licenceData;
                result = printer.GetLicenceData(i, out licenceData);
                retVal[i - 1] = licenceData;

                ProcessResult(printer, result, errorList, "GetLicenceData(" + i + ")");
                worker.ReportProgress(i * CommunicationWorker.fullPercentValue / licenceCount);
            }

            return retVal;
        }

        /// <summary>
        /// Copies into data every EFoxProperty value the printer has, skipping missing properties
        /// and returning at the first other failure. It then fetches log records starting from
        /// number 0, and AddLogRecord stores each record and supplies the next number.
        /// </summary>
        private void Worker_ReadLogData(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, FiscalPrinterLogData data)
        {
            var progressParameter = new WorkerUserState(this.GetText("LoadingLog"), true);
            worker.ReportProgress(-1, progressParameter);

            var properties = (EFoxProperty[])Enum.GetValues(typeof(EFoxProperty));
            foreach (var property in properties)
            {
                int result = printer.GetProperty(property, out var value);
                if (result != PropertyDoesNotExistsErrorCode)
                {
                    ProcessResult(printer, result, errorList, property);
                    if (errorList.Count > 0)
                    {
                        return;
                    }

                    data.SetProperty(property, value);
                }
            }

            int nextRecordNumber = 0;
            // A next number of -1 ends the loop, -2 restarts reading from record 0, and
            // AddLogRecord returning false stops at once.
            while (nextRecordNumber != -1)
            {
                int result = printer.GetNextLogRecord(nextRecordNumber, out string record);
                ProcessResult(printer, result, errorList, "LogLine: " + nextRecordNumber.ToString(CultureInfo.CurrentCulture));
                if (errorList.Count > 0)
                {
                    return;
                }

                if (!data.AddLogRecord(record, errorList, out nextRecordNumber))
                {
                    return;
                }
                else if (nextRecordNumber == -2)
                {
                    nextRecordNumber = 0;
                }
            }
        }

        /// <summary>
        /// Shows the given caption with -1 progress while the single command runs, and keeps the
        /// command itself as the error context.
        /// </summary>
        private static void Worker_SendSimpleCommand(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, SimpleCommand argument, string progressMessage)
        {
            var progressParameter = new WorkerUserState(progressMessage, false);
            worker.ReportProgress(-1, progressParameter);
            int result = printer.SendSimpleCommand(argument);
            ProcessResult(printer, result, errorList, argument);
        }

        /// <summary>
        /// The requested date is kept as the error context if setting it fails.
        /// </summary>
        private static void Worker_SetCurrentDateTime(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, DateTime argument)
        {
            int result = printer.SetCurrentDate(argument);
            ProcessResult(printer, result, errorList, argument);
        }

        private static void Worker_SetTextLogo(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, string[] logoLines, TextLogoType logoType)
        {
            int result = printer.SetTextLogo(logoType, logoLines);
            ProcessResult(printer, result, errorList, null);
        }

        /// <summary>
        /// The caption is shown before EndFiscalReceipt runs, since that call returns only after
        /// the printer finishes.
        /// </summary>
        private void Worker_EndFiscalReceipt(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, bool receiptSeparation)
        {
            var progressParameter = new WorkerUserState(this.GetText("ClosingReceipt"), false);
            worker.ReportProgress(0, progressParameter);
            int result = printer.EndFiscalReceipt(receiptSeparation);
            ProcessResult(printer, result, errorList, null);
        }

        /// <summary>
        /// Opens a non-fiscal document with no lines. For each logo it selects the logo through
        /// HeaderBitmap, then prints a centred caption and a dashed separator as wide as font A;
        /// the call for the last logo passes true. It returns on the first error or on
        /// cancellation.
        /// </summary>
        private void Worker_PrintGraphicsLogo(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, List<int> logoList)
        {
            string message = this.GetText("PrintingBitmaps");
            var progressParameter = new WorkerUserState(message, logoList.Count > 0);
            // A single logo uses -1 throughout. With several logos, progress starts at 0 and rises
            // by each logo's share: three logos report 33, 66 and 100.
            worker.ReportProgress(logoList.Count > 1 ? 0 : -1, progressParameter);

            int result, fontALengthMax;

            result = printer.GetProperty(EFoxProperty.FontALineLength, out fontALengthMax);
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return;
            }

            result = printer.PrintNonFiscalDocument(false, new string[0]);
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return;
            }

            string separator = new string('-', fontALengthMax);
            for (int i = 0; i < logoList.Count; i++)
            {
                int logoNo = logoList[i];
                result = printer.SetProperty(EFoxProperty.HeaderBitmap, logoNo);
                ProcessResult(printer, result, errorList, null);
                if (errorList.Count > 0 || worker.CancellationPending)
                {
                    return;
                }

                string text = this.GetTextByPattern("GraphicLogoNo", logoNo);
                bool last = i + 1 == logoList.Count;
                result = printer.PrintNonFiscalDocument(last, new[] { CommunicationWorker.CenterLine(text, fontALengthMax), separator });
                ProcessResult(printer, result, errorList, null);
                if (errorList.Count > 0 || worker.CancellationPending)
                {
                    return;
                }

                progressParameter = new WorkerUserState(message, logoList.Count - 1 > i + 1);
                worker.ReportProgress(logoList.Count > 1 ? (i + 1) * CommunicationWorker.fullPercentValue / logoList.Count : -1, progressParameter);
            }
        }

        /// <summary>
        /// Prints four label and value pairs in the order Ico, Icdph, Dic, UniqueNum. Each pair is
        /// skipped once an error has been recorded.
        /// </summary>
        private void Worker_PrintIdentificationData(FiscalPrinter printer, List<ErrorInformation> errorList, FiscalPrinterSettings fiscalSettings)
        {
            this.Worker_PrintIdentificationData(printer, errorList, "IdentificationDataIco", fiscalSettings.GetValue(EFoxProperty.Ico));
            this.Worker_PrintIdentificationData(printer, errorList, "IdentificationDataIcdph", fiscalSettings.GetValue(EFoxProperty.Icdph));
            this.Worker_PrintIdentificationData(printer, errorList, "IdentificationDataDic", fiscalSettings.GetValue(EFoxProperty.Dic));
            this.Worker_PrintIdentificationData(printer, errorList, "IdentificationDataUniqueNumber", fiscalSettings.GetValue(EFoxProperty.UniqueNum));
        }

        /// <summary>
        /// Each pair is a blank line, then the translated label in double width, then the value in
        /// double-width, double-height bold. The font is left in that last style, and
        /// Worker_PrintLogoLines sets its own font before printing.
        /// </summary>
        private void Worker_PrintIdentificationData(FiscalPrinter printer, List<ErrorInformation> errorList, string name, string value)
        {
            if (errorList.Count > 0)
            {
                return;
            }

            int result = printer.PrintNormal(new[] { " " });
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return;
            }

            result = printer.SetFontAttributes(EFoxLineGroup.NonFiscalLine, 0, EFoxFontAttributes.DoubleWidth);
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return;
            }

            result = printer.PrintNormal(new[] { this.GetText(name) });
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return;
            }

            result = printer.SetFontAttributes(EFoxLineGroup.NonFiscalLine, 0, EFoxFontAttributes.DoubleWidth | EFoxFontAttributes.DoubleHeight | EFoxFontAttributes.Bold);
            ProcessResult(printer, result, errorList, null);

            if (errorList.Count > 0)
            {
                return;
            }

            result = printer.PrintNormal(new[] { value });
            ProcessResult(printer, result, errorList, null);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S4055:Literals should not be passed as localized parameters", Justification = "false positive, the text is for resource manager")]
        private void Worker_PrintUnsentDataMessagesReport(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, DateTime[] argument)
        {
            int result = printer.PrintUnsentDataMessagesReport(argument[0], argument[1]);
            Worker_DisplayProgress(result, printer, worker, errorList, "UnsentMessagesReport");
        }

        /// <summary>
        /// Records the starting command's result, then polls ObtainProgress every 500 ms until it
        /// reaches 100 or an error is recorded. While cancellation is pending, CancelRest is sent
        /// before every poll, and the loop still waits for the printer to report 100 or fail.
        /// </summary>
        private void Worker_DisplayProgress(int result, FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, string captionCode)
        {
            ProcessResult(printer, result, errorList, null);
            var progressParameter = new WorkerUserState(this.GetText(captionCode), true);
            worker.ReportProgress(-1, progressParameter);

            int currentProgress = 0;
            bool firstProgressReported = false;

            while (errorList.Count == 0 && currentProgress < 100)
            {
                if (worker.CancellationPending)
                {
                    result = printer.SendSimpleCommand(SimpleCommand.CancelRest);
                    ProcessResult(printer, result, errorList, null);
                }

                Thread.Sleep(500);

                result = printer.ObtainProgress(out currentProgress);
                ProcessResult(printer, result, errorList, null);

                // Percentages are passed on only once a value from 2 to 99 has been seen. After
                // that every value is reported, including the final 100.
                if (firstProgressReported || ((currentProgress > 1) && (currentProgress < 100)))
                {
                    worker.ReportProgress(currentProgress);
                    firstProgressReported = true;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S4055:Literals should not be passed as localized parameters", Justification = "false positive, the text is for resource manager")]
        private void Worker_RegisterUnsentMessages(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, object e)
        {
            int result = printer.SendSimpleCommand(SimpleCommand.RegisterUnsentDataMessages);
            this.Worker_DisplayProgress(result, printer, worker, errorList, "RegisteringMessages");
        }

        /// <summary>
        /// Shows the upload caption at 0 percent, then passes the worker itself to SetBitmap
        /// together with the image and slot index.
        /// </summary>
        private void Worker_UploadGraphicsLogo(FiscalPrinter printer, BackgroundWorker worker, List<ErrorInformation> errorList, Image image, int index)
        {
            var progressParameter = new WorkerUserState(this.GetText("UploadingImage"), false);
            worker.ReportProgress(0, progressParameter);

            int result = printer.SetBitmap(image, index, worker);
            ProcessResult(printer, result, errorList, null);
        }
    }
}
