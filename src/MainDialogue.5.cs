#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Atrip.Utilities;
using Atrip.Utilities.UserInterface;

using Telbetec.FiscalPrinterService.Communication;
using Telbetec.FiscalPrinterService.Configuration;
using Telbetec.FiscalPrinterService.CustomControls;

namespace Telbetec.FiscalPrinterService
{
    [SuppressMessage("Maintainability", "CA1501:Avoid excessive inheritance", Justification = "can not be avoided")]
    internal sealed partial class MainDialogue: Form, ITranslationSource
    {
        internal const String ApplicationCaption = "ApplicationCaption";

        /// <summary>
        /// Inclusive bounds for a signal state value counted as correct.
        /// </summary>
        private const Int32 MaximalCorrectSignalState = 100;
        private const Int32 MinimalCorrectSignalState = 0;

        private readonly ApplicationConfiguration configuration;
        private readonly TextBox[] headerLogoLines;
        private readonly TextBox[] trailerLogoLines;
        private Boolean headerLogoLinesUpdated;
        private Int32 loadedBitmapSize;
        private SimpleMessageBox messageBox;
        private Boolean trailerLogoLinesUpdated;
        private TranslateWindowsForm translator;
        private CommunicationWorker worker;

        private IContainer components;
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem menuToolStripMenuItem;
        private ToolStripMenuItem connectionSettingsToolStripMenuItem;
        private ToolStripMenuItem passwordSettingsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private TabControl mainTabControl;
        private TabPage basicInformationTabPage;
        private TabPage settingsTabPage;
        private TextBox producerTextBox;
        private Label producerLabel;
        private TextBox buildDateTimeTextBox;
        private Label buildDateTimeLabel;
        private TextBox serialNumberTextBox;
        private Label serialNumberLabel;
        private TextBox moduleFirmwareVersionTextBox;
        private Label moduleFirmwareVersionLabel;
        private TextBox fiscalPrinterFirmareVersionTextBox;
        private Label fiscalPrinterFirmwareVersionLabel;
        private TextBox protocolVersionTextBox;
        private Label protocolVersionLabel;
        private TextBox modelTextBox;
        private Label modelLabel;
        private CheckBeforeExecutionButton readBasicInformationsButton;
        private TextBox uniqueNumberTextBox;
        private Label uniqueNumberLabel;
        private GroupBox saleSettingsGroupBox;
        private CheckBeforeExecutionButton writeFinancialSettingsButton;
        private CheckBeforeExecutionButton readFinancialSettingsButton;
        private CheckBox vatSummaryPrintingCheckBox;
        private CheckBox paymentRegistrationCheckBox;
        private ComboBox currencySymbolPositionComboBox;
        private TextBox currencySymbolTextBox;
        private Label currencySymbolLabel;
        private Label currencySymbolPositionLabel;
        private GroupBox dateTimeGroupBox;
        private CheckBeforeExecutionButton setDateTimeButton;
        private CheckBeforeExecutionButton readDateTimeButton;
        private Label timeLabel;
        private Label dateLabel;
        private DateTimePicker timeDateTimePicker;
        private DateTimePicker dateDateTimePicker;
        private RadioButton setCustomDateTimeRadioButton;
        private RadioButton setComputerDateTimeRadioButton;
        private TabPage testsTabPage;
        private CheckBeforeExecutionButton secondDrawerTestButton;
        private CheckBeforeExecutionButton firstDrawerTestButton;
        private CheckBeforeExecutionButton paperCutterTestButton;
        private CheckBeforeExecutionButton beeperTestButton;
        private CheckBeforeExecutionButton characterPrintTestButton;
        private CheckBeforeExecutionButton displayTestButton;
        private TabPage serviceEventsTabPage;
        private TextBox serviceEventDescriptionTextBox;
        private Label serviceEventDescriptionLabel;
        private TextBox serviceEventMessageTextBox;
        private Label serviceEventMessageLabel;
        private CheckBeforeExecutionButton readServiceEventStateButton;
        private TextBox backupBatteryLimitDaysTextBox;
        private Label backupBatteryLimitDaysLabel;
        private TextBox backupBatteryRemainingDaysTextBox;
        private Label backupBatteryRemainingDaysLabel;
        private GroupBox scheduledServiceGroupBox;
        private GroupBox backupBatteryGroupBox;
        private Label scheduledServiceDateTimeLabel;
        private DateTimePicker scheduledServiceTimeDateTimePicker;
        private DateTimePicker scheduledServiceDateDateTimePicker;
        private TextBox scheduledServiceCurrentTimeTextBox;
        private Label scheduledServiceCurrentDateLabel;
        private CheckBeforeExecutionButton scheduledServiceSetDateButton;
        private CheckBeforeExecutionButton scheduledServiceConfirmMessageButton;
        private CheckBeforeExecutionButton backupBatteryResetIntervalButton;
        private CheckBeforeExecutionButton backupBatteryConfirmMessageButton;
        private TabPage initialisationTabPage;
        private CheckBeforeExecutionButton setFiscalModeButton;
        private CheckBox printFiscalSettingsCheckBox;
        private TabControl textLogoTabControl;
        private TabPage headerTextLogoTabPage;
        private TabPage trailerTextLogoTabPage;
        private TextBox headerLine9TextBox;
        private TextBox headerLine8TextBox;
        private TextBox headerLine7TextBox;
        private TextBox headerLine6TextBox;
        private TextBox headerLine5TextBox;
        private TextBox headerLine4TextBox;
        private TextBox headerLine3TextBox;
        private TextBox headerLine2TextBox;
        private TextBox headerLine1TextBox;
        private TextBox trailerLine9TextBox;
        private TextBox trailerLine8TextBox;
        private TextBox trailerLine7TextBox;
        private TextBox trailerLine6TextBox;
        private TextBox trailerLine5TextBox;
        private TextBox trailerLine4TextBox;
        private TextBox trailerLine3TextBox;
        private TextBox trailerLine2TextBox;
        private TextBox trailerLine1TextBox;
        private CheckBeforeExecutionButton readInitialisationSettingsButton;
        private CheckBeforeExecutionButton setTrailerLinesButton;
        private CheckBeforeExecutionButton setHeaderLinesButton;
        private TabPage updateTabPage;
        private Label deferTimeLabel;
        private NumericUpDown deferTimeNumericUpDown;
        private CheckBeforeExecutionButton deferUpdateButton;
        private Label firmwareUpdateIcmVersionLabel;
        private Label firmwareUpdatePrinterVersionLabel;
        private TextBox firmwareUpdateIcmVersionTextBox;
        private TextBox firmwareUpdatePrinterVersionTextBox;
        private CheckBeforeExecutionButton getFirmwareUpdateInformationsButton;
        private CheckBeforeExecutionButton updateFirmwareButton;
        private TabPage reportsTabPage;
        private CheckBeforeExecutionButton executeDailyReportButton;
        private CheckBeforeExecutionButton printDailyFinancialReportButton;
        private CheckBeforeExecutionButton printUnsentReceiptReportButton;
        private Label printUnsentReceiptRangeToLabel;
        private Label printUnsentReceiptRangeFromLabel;
        private DateTimePicker printUnsentReceiptRangeToTimeDateTimePicker;
        private DateTimePicker printUnsentReceiptRangeFromTimeDateTimePicker;
        private DateTimePicker printUnsentReceiptRangeToDateDateTimePicker;
        private DateTimePicker printUnsentReceiptRangeFromDateDateTimePicker;
        private TabPage serviceTabPage;
        private GroupBox fiscalPrinterStatesGroupBox;
        private TextBox receiptPaperNearEndTextBox;
        private Label receiptPaperNearEndLabel;
        private TextBox receiptPaperEmptyStateTextBox;
        private Label receiptPaperEmptyStateLabel;
        private TextBox coverOpenStateTextBox;
        private Label coverOpenStateLabel;
        private TextBox fiscalReceiptTypeTextBox;
        private Label fiscalReceiptTypeLabel;
        private TextBox trainingModeActiveStateTextBox;
        private Label trainingModeActiveStateLabel;
        private TextBox dayOpenedStateTextBox;
        private Label dayOpenedStateLabel;
        private TextBox fiscalStateTextBox;
        private Label fiscalStateLabel;
        private TextBox printerStateTextBox;
        private Label printerStateLabel;
        private TextBox printerErrorDetailsTextBox;
        private Label printerErrorDetailsLabel;
        private CheckBeforeExecutionButton readPrinterStatesButton;
        private CheckBeforeExecutionButton readFiscalPrinterLogButton;
        private CheckBeforeExecutionButton sendResetPrinterCommandButton;
        private CheckBeforeExecutionButton sendEndFiscalReceiptCommandButton;
        private TabPage bitmapsTabPage;
        private Button loadImageButton;
        private PictureBox imagePictureBox;
        private GroupBox graphicLogoIndexListGroupBox;
        private CheckBox printLogo8CheckBox;
        private CheckBox printLogo6CheckBox;
        private CheckBox printLogo4CheckBox;
        private CheckBox printLogo7CheckBox;
        private CheckBox printLogo5CheckBox;
        private CheckBox printLogo3CheckBox;
        private CheckBox printLogo2CheckBox;
        private CheckBox printLogo1CheckBox;
        private CheckBeforeExecutionButton printGraphicsLogoButton;
        private CheckBeforeExecutionButton storeAllBitmapsButton;
        private CheckBeforeExecutionButton uploadImageButton;
        private Label imageIndexLabel;
        private NumericUpDown imageIndexNumericUpDown;
        private GroupBox imageInformationsGroupBox;
        private CheckBeforeExecutionButton readImageInformationsButton;
        private TextBox bitmapTotalSizeTextBox;
        private Label bitmapTotalSizeLabel;
        private TextBox bitmapFreeSizeTextBox;
        private Label bitmapFreeSizeLabel;
        private TextBox bitmapWidthTextBox;
        private Label bitmapWidthLabel;
        private Label bitmapUsedPercentLabel;
        private TextBox bitmapUsedPercentTextBox;
        private Label imageSizeLabel;
        private TextBox imageSizeTextBox;
        private Label imageDimensionsLabel;
        private TextBox imageDimensionsTextBox;
        private CheckBeforeExecutionButton clearImageButton;
        private GroupBox unsentReceiptReportGroupBox;
        private GroupBox icmVersionGroupBox;
        private Label firmwareCurrentIcmVersionLabel;
        private TextBox firmwareCurrentIcmVersionTextBox;
        private GroupBox fiscalPrinterFirmwareVersionGroupBox;
        private Label firmwareCurrentPrinterVersionLabel;
        private TextBox firmwareCurrentPrinterVersionTextBox;
        private TabPage identificationDataTabPage;
        private TextBox identificationDataUniqueNumberTextBox;
        private Label identificationDataUniqueNumberLabel;
        private TextBox identificationDataDicTextBox;
        private TextBox identificationDataIcdphTextBox;
        private TextBox identificationDataIcoTextBox;
        private Label identificationDataDicLabel;
        private Label identificationDataIcdphLabel;
        private Label identificationDataIcoLabel;
        private LedLabel firmwareUpdateRequestIsActiveLedLabel;
        private LedLabel firmwareUpdateAvailableLedLabel;
        private LedLabel serviceEventFiredLedLabel;
        private LedLabel scheduledServiceActiveLedLabel;
        private LedLabel backupBatteryServiceActiveLedLabel;
        private Label wifiSignalQualityLabel;
        private TextBox connectionParametersTextBox;
        private Label connectionParametersLabel;
        private PictureBox wifiSignalQualityPictureBox;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private CheckBox automaticDrawerOpeningCheckBox;
        private TextBox protectedStorageUsedCapacityTextBox;
        private Label protectedStorageUsedCapacityLabel;
        private PictureBox protectedStorageUsedCapacityPictureBox;
        private TextBox protectedStorageUsedCapacityServicingTextBox;
        private Label protectedStorageUsedCapacityServicingLabel;
        private PictureBox protectedStorageUsedCapacityServicingPictureBox;
        private TableLayoutPanel basicInformationsTableLayoutPanel;
        private TableLayoutPanel servicingInformationsTableLayoutPanel;
        private TableLayoutPanel initializationTableLayoutPanel;
        private TableLayoutPanel reportTableLayoutPanel;
        private CheckBeforeExecutionButton registerUnsentMessagesButton;
        private Panel unsentMessagesCountPanel;
        private TextBox countOfUnsentMessagesTextBox;
        private Label countOfUnsentMessagesLabel;
        private CheckBeforeExecutionButton retrieveUnsentMessageCountButton;
        private TableLayoutPanel updateTableLayoutPanel;
        private TextBox firmwareUpdateRequiredByTextBox;
        private Label firmwareUpdateRequiredByLabel;
        private TableLayoutPanel settingsGlobalTableLayoutPanel;
        private TableLayoutPanel dateAndTimeTableLayoutPanel;
        private TableLayoutPanel saleSettingsTableLayoutPanel;
        private TableLayoutPanel testsTableLayoutPanel;
        private TableLayoutPanel graphicsLogoPrintTestTableLayoutPanel;
        private TableLayoutPanel printerTestsTableLayoutPanel;
        private TableLayoutPanel bitmapLogosBaseTableLayoutPanel;
        private TableLayoutPanel graphicvsLogoOperationTableLayoutPanel;
        private TabPage licensesTabPage;
        private TableLayoutPanel licensesTableLayoutPanel;
        private CheckBeforeExecutionButton readLicensesButton;
        private WebBrowser licensesWebBrowser;
        private TableLayoutPanel servicingOperationsDataAndButtonTableLayoutPanel;
        private TableLayoutPanel serviceOperationsButtonTableLayoutPanel;
        private TableLayoutPanel bitmapInformationTableLayoutPanel;

        public MainDialogue(ApplicationConfiguration configuration)
        {
            // This must run first. The text box fields are assigned here, and the arrays below
            // would otherwise capture null references.
            InitializeComponent();

            this.configuration = configuration;

            scheduledServiceTimeDateTimePicker.CustomFormat = Support.ShortTimePattern;

            // The order is top to bottom, so index i holds line i + 1. SetLogoLinesValues relies
            // on this order to place each line.
            headerLogoLines = new[] { headerLine1TextBox, headerLine2TextBox, headerLine3TextBox, headerLine4TextBox, headerLine5TextBox,
                headerLine6TextBox, headerLine7TextBox, headerLine8TextBox, headerLine9TextBox };
            trailerLogoLines = new[] { trailerLine1TextBox, trailerLine2TextBox, trailerLine3TextBox, trailerLine4TextBox, trailerLine5TextBox,
                trailerLine6TextBox, trailerLine7TextBox, trailerLine8TextBox, trailerLine9TextBox };
        }

        #region ITranslationSource Members
        /// <summary>
        /// This is an explicit interface implementation, so the translator is reachable only
        /// through ITranslationSource, not as a member of the form.
        /// </summary>
        TranslateWindowsForm ITranslationSource.GetTranslator()
        {
            return translator;
        }
        #endregion

        /// <summary>
        /// Shows the box as neither checked nor unchecked and blocks editing, so SetCheckBoxValue
        /// changes are not visible as a user choice.
        /// </summary>
        private static void SetCheckBoxObsoleteState(CheckBox checkBox)
        {
            checkBox.CheckState = CheckState.Indeterminate;
            checkBox.Enabled = false;
        }

        /// <summary>
        /// Null or empty leaves the box as it is. Only "1" checks it, and any other text, such as
        /// "0" or "true", unchecks it.
        /// </summary>
        private static void SetCheckBoxValue(CheckBox checkBox, String value)
        {
            if (String.IsNullOrEmpty(value))
                return;

            checkBox.Checked = value == "1";
        }

        /// <summary>
        /// Copies only as many lines as both arrays hold. Five lines into nine boxes fill boxes 1
        /// to 5, and boxes 6 to 9 keep their previous text. Surplus lines are dropped.
        /// </summary>
        private static void SetLogoLinesValues(String[] lines, params TextBox[] textBoxControls)
        {
            for (var i = 0; i < lines.Length && i < textBoxControls.Length; ++i)
                textBoxControls[i].Text = lines[i];
        }

        private void AboutToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            Support.ShowAboutDialogue(this, translator.UnderlyingTranslator);
        }

        private void ConnectionSettingsToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            // The dialogue is modal and is disposed as soon as it closes, whatever the result.
            using (var portSettings = new PortSettings(configuration, translator.UnderlyingTranslator))
                portSettings.ShowDialog(this);
        }

        private void DateTimeSettingsChanged(Object sender, EventArgs e)
        {
            var useCustomSetting = setCustomDateTimeRadioButton.Checked;

            // && binds tighter than ||, so this reads as computer time OR (custom time AND date
            // not before minAllowedDate). Computer time never depends on the picker value.
            setDateTimeButton.Enabled = setComputerDateTimeRadioButton.Checked || useCustomSetting && dateDateTimePicker.Value >= minAllowedDate;

            dateLabel.Enabled = useCustomSetting;
            timeLabel.Enabled = useCustomSetting;
            dateDateTimePicker.Enabled = useCustomSetting;
            timeDateTimePicker.Enabled = useCustomSetting;
        }

        private void DeferUpdateButton_Click(Object sender, EventArgs e)
        {
            // Casting the decimal truncates any fraction toward zero, for example 2.7 becomes 2.
            var result = worker.DeferFirmwareUpdate((Int32)deferTimeNumericUpDown.Value);

            DisplayResult(result, "DeferUpdateMessage");

            // The LED and the defer button are cleared only on success. After a failure they stay
            // as they were, so the technician can retry.
            if (result.Status != CommunicationStatus.Success)
                return;

            firmwareUpdateRequestIsActiveLedLabel.Enabled = false;
            firmwareUpdateRequestIsActiveLedLabel.LedEnabled = false;
            deferUpdateButton.Enabled = false;
        }

        /// <summary>
        /// Only the first ErrorList entry is shown. Error and CriticalError without list entries
        /// get a generic text. Any other status counts as success and returns true.
        /// </summary>
        private Boolean DisplayResult(CommunicationResult result, String okMsgCode, params Object[] arguments)
        {
            // Error entries are checked before Status, so a result carrying errors is reported as
            // a failure even when its status is Success.
            if (result.ErrorList.Count != 0)
            {
                messageBox.DisplayErrorMessage(result.ErrorList[0].ToString());
                return false;
            }

            if (result.Status == CommunicationStatus.CriticalError || result.Status == CommunicationStatus.Error)
            {
                var errorMsg = translator.GetText("UnknownError");

                messageBox.DisplayErrorMessage(errorMsg);
                return false;
            }

            // A null or empty code shows nothing on success. Arguments are applied only when at
            // least one is passed.
            if (!String.IsNullOrEmpty(okMsgCode))
            {
                var msg = translator.GetText(okMsgCode);

                if (arguments.Length != 0)
                    msg = Support.FormatUserMessage(msg, arguments);

                messageBox.DisplayInformation(msg);
            }

            return true;
        }

        private void DisplayTestButton_Click(Object sender, EventArgs e)
        {
            var result = worker.DisplayTest();

            // A null code means success shows no message, and only failures are reported.
            DisplayResult(result, null);
        }

        private void ExitToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            Close();
        }

        [SuppressMessage("Maintainability", "CA1508:Avoid dead conditional code", Justification = "can not be avoided in using")]
        private void FiscalModeButton_Click(Object sender, EventArgs e)
        {
            // Settings printing is requested only from setFiscalModeButton, and only when its
            // checkbox is both checked and visible. The read button never asks the printer to
            // print.
            var printFiscalSettingsRequested = sender == setFiscalModeButton && printFiscalSettingsCheckBox.Checked && printFiscalSettingsCheckBox.Visible;
            // settings is read only after the status check below, so a failed exchange never
            // touches the form.
            var result = worker.SendBeforeFiscalisation(printFiscalSettingsRequested, out var settings);

            if (result.Status != CommunicationStatus.Success)
            {
                DisplayResult(result, null);
                return;
            }

            // Once the printer reports it is initialised, fiscal mode cannot be set again, so both
            // controls are disabled. This applies to the read path too.
            printFiscalSettingsCheckBox.Enabled = !settings.Initialised;
            setFiscalModeButton.Enabled = !settings.Initialised;

            // The read button only fills the form and returns here. It never reaches the fiscal
            // mode command below.
            if (sender == readInitialisationSettingsButton)
            {
                // The identification tab is made available when the printer is initialised or
                // already carries fiscal identification data.
                var isFiscallyIdentified = settings.Initialised || settings.ContainsFiscalInformationData();

                Support.SetTabState(textLogoTabControl, identificationDataTabPage, isFiscallyIdentified);

                SetLogoLinesValues(settings.Header, headerLogoLines);
                SetLogoLinesValues(settings.Trailer, trailerLogoLines);

                settings.GetValue(Telbetec.FiscalPrinterComm.EFoxProperty.UniqueNum, identificationDataUniqueNumberTextBox);
                settings.GetValue(Telbetec.FiscalPrinterComm.EFoxProperty.Icdph, identificationDataIcdphTextBox);
                settings.GetValue(Telbetec.FiscalPrinterComm.EFoxProperty.Ico, identificationDataIcoTextBox);
                settings.GetValue(Telbetec.FiscalPrinterComm.EFoxProperty.Dic, identificationDataDicTextBox);
                return;
            }

            // The status is Success here, so DisplayResult shows the AlreadyFiscalised text unless
            // ErrorList has entries.
            if (settings.Initialised)
            {
                DisplayResult(result, "AlreadyFiscalised");
                return;
            }

            // When the device already holds fiscal data, the technician confirms it in a dialogue.
            // Otherwise a critical question with No as the default must be answered Yes.
            // Cancelling either one sends nothing.
            if (settings.ContainsFiscalInformationData())
            {
                using (var dialogue = new FiscalModeInformations(settings, translator.UnderlyingTranslator))
                {
                    if (dialogue.ShowDialog(this) != DialogResult.OK)
                        return;
                }
            }
            else if (messageBox.AskCriticalYesNo(DialogResult.No, "SetFiscalModeQuestion") != DialogResult.Yes)
                return;

            var message = translator.GetText("InitialisationInProgress");

            // This is the only place that sends SetFiscalMode. It is reached only after a
            // successful read, a device that is not initialised, and an explicit confirmation.
            result = worker.SendSimpleCommand(Telbetec.FiscalPrinterComm.SimpleCommand.SetFiscalMode, message);
            DisplayResult(result, null);
        }

        [SuppressMessage("Naming", "GCop207:The logic seems extensive.")]
        private void GetFirmwareUpdateInformationsButton_Click(Object sender, EventArgs e)
        {
            var result = worker.GetFirmeareUpdateInformations(out var informations);

            // Availability is tri-state. Null (unknown) disables the label, false enables it with
            // the LED off, and only true lights the LED.
            firmwareUpdateAvailableLedLabel.Enabled = informations.Available != null;
            firmwareUpdateAvailableLedLabel.LedEnabled = informations.Available == true;

            // Updating and deferring are offered only when the printer answered true. Unknown and
            // false both leave these buttons disabled.
            updateFirmwareButton.Enabled = informations.Available == true;

            firmwareUpdateRequestIsActiveLedLabel.Enabled = informations.Fired != null;
            firmwareUpdateRequestIsActiveLedLabel.LedEnabled = informations.Fired == true;

            deferUpdateButton.Enabled = informations.Fired == true;

            // A known deadline is shown as long date plus long time. Otherwise the printer's own
            // message is used, which may be null.
            var requiredUpdateString = informations.FirmwareUpdateRequiredBy != null ? informations.FirmwareUpdateRequiredBy.Value.ToLongDateString() + " " + informations.FirmwareUpdateRequiredBy.Value.ToLongTimeString() : informations.FirmwareUpdateRequiredByMessage;

            firmwareUpdateRequiredByTextBox.Text = requiredUpdateString;

            // The label and box are hidden when neither a deadline nor a message text is present.
            var visible = !string.IsNullOrWhiteSpace(requiredUpdateString);

            firmwareUpdateRequiredByLabel.Visible = visible;
            firmwareUpdateRequiredByTextBox.Visible = visible;

            firmwareUpdatePrinterVersionTextBox.Text = informations.NewPrinterVersion;
            firmwareUpdateIcmVersionTextBox.Text = informations.NewIcmVersion;
            firmwareCurrentPrinterVersionTextBox.Text = informations.CurrentPrinterVersion;
            firmwareCurrentIcmVersionTextBox.Text = informations.CurrentIcmVersion;

            // An unknown availability gives a null code, so only errors are reported and no
            // information message appears.
            var messageCode = informations.Available != null ? (informations.Available == true ? "UpdateAvailable" : "NoUpdateAvailable") : null;

            // The return value is discarded because nothing follows the message in this handler.
            _ = DisplayResult(result, messageCode);
        }

        /// <summary>
        /// Returns 1-based logo numbers of the checked boxes in ascending order. For example, boxes
        /// 1, 3 and 8 checked give [1, 3, 8]. The list is empty when none is checked.
        /// </summary>
        private List<Int32> GetGraphicsLogoPrintList()
        {
            CheckBox[] logoCheckboxes =
                {
                    printLogo1CheckBox,
                    printLogo2CheckBox,
                    printLogo3CheckBox,
                    printLogo4CheckBox,
                    printLogo5CheckBox,
                    printLogo6CheckBox,
                    printLogo7CheckBox,
                    printLogo8CheckBox
                };

            var list = new List<Int32>(logoCheckboxes.Length);

            for (var i = 0; i < logoCheckboxes.Length; ++i)
            {
                if (logoCheckboxes[i].Checked)
                    list.Add(i + 1);
            }

            return list;
        }

        private InspectionRequestData GetInspectionRequestCommand(Object sender)
        {
            if (sender == scheduledServiceConfirmMessageButton)
                return InspectionRequestData.ConfirmScheduledCheckup;

            if (sender == backupBatteryConfirmMessageButton)
                return InspectionRequestData.ConfirmLowBackupBatteryPower;

            // The day comes from the date picker and the time of day from the time picker. For
            // example, a chosen day plus 14:30 from the time picker yields that day at 14:30.
            if (sender == scheduledServiceSetDateButton)
                return InspectionRequestData.ResetScheduled(scheduledServiceDateDateTimePicker.Value.Date + scheduledServiceTimeDateTimePicker.Value.TimeOfDay);

            if (sender == backupBatteryResetIntervalButton)
                return InspectionRequestData.ResetBattery;

            // Any other sender yields null, and the caller must handle that.
            return null;
        }
    }
}
