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
    internal sealed partial partial class MainDialogue: Form, ITranslationSource
    {

        /// <summary>
        /// Inclusive bounds for a signal state value counted as correct.
        /// </summary>
        private const Int32 MaximalCorrectSignalState = 100;
        private CheckBeforeExecutionButton registerUnsentMessagesButton;
        private TextBox countOfUnsentMessagesTextBox;
        private Label countOfUnsentMessagesLabel;
        private CheckBeforeExecutionButton retrieveUnsentMessageCountButton;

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
