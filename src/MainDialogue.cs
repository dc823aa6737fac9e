/*
 * Runs the main Windows Forms window of the printer service tool. Each button or menu handler
 * calls one operation on the shared CommunicationWorker, copies the data it returns into controls,
 * and passes the CommunicationResult to DisplayResult. DisplayResult shows either the first
 * reported error, a generic error with a note about the saved log, or an optional translated
 * success message. The fiscal mode handler serves both reading the initialisation settings and
 * switching to fiscal mode, and both paths first call SendBeforeFiscalisation. The worker, message
 * box and translator fields are used by the handlers, so they must be set before any handler runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Atrip.Utilities;
using Atrip.Utilities.UserInterface;
using Telbetec.FiscalPrinterComm;
using Telbetec.FiscalPrinterService.CustomControls;
using Telbetec.FiscalPrinterService.Configuration;
using Telbetec.FiscalPrinterService.Communication;
namespace Telbetec.FiscalPrinterService {
	internal sealed partial class MainDialogue : Form, ITranslationSource {
		internal const string ApplicationCaption = "ApplicationCaptionLite";
		private const int MinimalCorrectSignalState = 0;
		
		private readonly ApplicationConfiguration configuration;
		/// <summary>
		/// The nine header line text boxes, in print order. They are built in the constructor so
		/// that element i of a Header array read from the printer lands in line i + 1.
		/// </summary>
		private readonly TextBox[] headerLogoLines;
		/// <summary>
		/// The nine trailer line text boxes, in the same order, used for the Trailer array in the
		/// same way.
		/// </summary>
		private readonly TextBox[] trailerLogoLines;
		private bool headerLogoLinesUpdated;
		private int loadedBitmapSize;
		/// <summary>
		/// Every outcome is reported through this box: errors, confirmations and the critical
		/// yes/no question before fiscalisation. It must be set before DisplayResult or
		/// FiscalModeButton_Click runs, because both use it without a null check.
		/// </summary>
		private SimpleMessageBox messageBox;
		private bool trailerLogoLinesUpdated;
		/// <summary>
		/// Looks up user-visible texts by key (for example "UnknownError" or "UpdateAvailable") and
		/// supplies the underlying translator handed to child dialogues. ITranslationSource exposes
		/// it too.
		/// </summary>
		private TranslateWindowsForm translator;
		/// <summary>
		/// Carries out every printer operation the handlers start. Each call returns a
		/// CommunicationResult that the caller then passes to DisplayResult.
		/// </summary>
		private CommunicationWorker worker;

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
		private CheckBeforeExecutionButton eKasaRegisterUnsentMessagesButton;
		private Panel unsentMessagesCountPanel;
		private TextBox eKasaCountOfUnsentMessagesTextBox;
		private Label eKasaCountOfUnsentMessagesLabel;
		private CheckBeforeExecutionButton eKasaRetrieveUnsentMessageCountButton;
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
		private GroupBox cloudMessagesGroupBox;
		private TableLayoutPanel tableLayoutPanel1;
		private CheckBeforeExecutionButton cloudSendUnsentMessagesButton;
		private CheckBeforeExecutionButton cloudRetrieveUnsentMessageCountButton;
		private Panel panel1;
		private TextBox cloudCountOfUnsentMessagesTextBox;
		private Label cloudCountOfUnsentMessagesLabel;
		private GroupBox eKasaMessagesGroupBox;
		private TableLayoutPanel eKasaMessagesTableLayoutPanel;

		#region Private Methods

		/// <summary>
		/// A null or empty value leaves the current state unchanged, so a field the printer did not
		/// return keeps what was shown before. Only the exact text "1" checks the box. Any other
		/// text, such as "0" or "true", unchecks it.
		/// </summary>
		private static void SetCheckBoxValue(CheckBox checkBox, string value) {
			if (string.IsNullOrEmpty(value)) {
				return;
			}

			checkBox.CheckState = value == "1" ? CheckState.Checked : CheckState.Unchecked;
		}

		/// <summary>
		/// Copies as many lines as both arrays allow. With 5 lines, boxes 6 to 9 keep their
		/// previous text. With 12 lines, the last 3 are dropped. Because the TextBox array is
		/// passed directly to the params parameter, it is used as is and not wrapped. A null lines
		/// array throws on lines.Length.
		/// </summary>
		private static void SetLogoLinesValues(string[] lines, params TextBox[] textBoxControls) {
			for (int i = 0; i < lines.Length && i < textBoxControls.Length; i++) {
				textBoxControls[i].Text = lines[i];
			}
		}

		private void ConnectionSettingsToolStripMenuItem_Click(object sender, EventArgs e) {
			// The dialogue receives the shared configuration object, so any change it makes
			// applies to later connections. The using block disposes of the dialogue once it
			// closes.
			using (PortSettings dialogue = new PortSettings(this.configuration, this.translator.UnderlyingTranslator)) {
				dialogue.ShowDialog(this);
			}
		}

		/// <summary>
		/// Shared handler for the two radio buttons and the date picker. The set button is always
		/// enabled in computer-time mode. In custom mode it is enabled only when the chosen date is
		/// not earlier than minAllowedDate. The time picker plays no part in this check.
		/// </summary>
		private void DateTimeSettingsChanged(object sender, EventArgs e) {
			bool customDateTime = this.setCustomDateTimeRadioButton.Checked;

			this.setDateTimeButton.Enabled = this.setComputerDateTimeRadioButton.Checked || (customDateTime && this.dateDateTimePicker.Value >= minAllowedDate);
			this.dateLabel.Enabled = customDateTime;
			this.timeLabel.Enabled = customDateTime;
			this.dateDateTimePicker.Enabled = customDateTime;
			this.timeDateTimePicker.Enabled = customDateTime;
		}

		private void DeferUpdateButton_Click(object sender, EventArgs e) {
			// The cast to int drops any fractional part of the decimal value in the NumericUpDown
			// control.
			CommunicationResult result = this.worker.DeferFirmwareUpdate((int)this.deferTimeNumericUpDown.Value);

			// DisplayResult runs first so the user sees the error or "DeferUpdateMessage" text
			// whether or not the LED state changes afterwards.
			this.DisplayResult(result, "DeferUpdateMessage");
			if (result.Status != CommunicationStatus.OK) {
				return;
			}

			// After a successful deferral the request LED is greyed out and switched off, and the
			// defer button is disabled. This stops a second deferral until
			// GetFirmwareUpdateInformationsButton_Click reads a fired request again and re-enables
			// them.
			this.firmwareUpdateRequestIsActiveLedLabel.Enabled = false;
			this.firmwareUpdateRequestIsActiveLedLabel.LedEnabled = false;
			this.deferUpdateButton.Enabled = false;
		}

		/// <summary>
		/// Checks in a fixed order and returns false on the first failure it finds. If ErrorList
		/// has entries, only the first is shown. Otherwise, a CriticalError or Error status shows
		/// the generic "UnknownError" text. Any other status counts as success and returns true,
		/// showing the translated okMsgCode text when one is given. Example: a result with no
		/// errors and okMsgCode null shows nothing and returns true.
		/// </summary>
		private bool DisplayResult(CommunicationResult result, string okMsgCode = null, params object[] arguments) {
			if (result.ErrorList.Count > 0) {
				this.messageBox.DisplayErrorMessage(result.ErrorList[0].ToString());
				return false;
			}

			if (result.Status == CommunicationStatus.CriticalError || result.Status == CommunicationStatus.Error) {
				string message = this.translator.GetText("UnknownError");

				// The "LogWasSaved" line is added only when MyLog reports that the exception was
				// written to the log.
				if (MyLog.SaveException(result.ErrorException)) {
					message += "\n\n" + this.translator.GetText("LogWasSaved");
				}

				this.messageBox.DisplayErrorMessage(message);
				return false;
			}

			if (!string.IsNullOrEmpty(okMsgCode)) {
				string message = this.translator.GetText(okMsgCode);

				// Placeholders are filled only when arguments were passed. Otherwise the
				// translated text is shown unchanged.
				if (arguments.Length > 0) {
					message = Support.FormatUserMessage(message, arguments);
				}

				this.messageBox.DisplayInformation(message);
			}

			return true;
		}

		private void DisplayTestButton_Click(object sender, EventArgs e) {
			CommunicationResult result = this.worker.DisplayTest();

			// A null message code means a successful test shows no dialogue. Only errors are
			// reported.
			this.DisplayResult(result, null);
		}

		private void FiscalModeButton_Click(object sender, EventArgs e) {
			// Handles both readInitialisationSettingsButton and setFiscalModeButton, and tells
			// them apart by sender. Only the set button can ask for the fiscal settings to be
			// printed, and only when the checkbox is both checked and visible. A hidden checkbox
			// that is still checked therefore prints nothing.
			bool initializeButton = sender == this.setFiscalModeButton;
			bool printFiscalSettings = initializeButton && this.printFiscalSettingsCheckBox.Checked && this.printFiscalSettingsCheckBox.Visible;
			CommunicationResult result;
			FiscalPrinterSettings settings;

			// Both paths read the current fiscal settings first. On the read path
			// printFiscalSettings is always false, so reading never prints.
			result = this.worker.SendBeforeFiscalisation(printFiscalSettings, out settings);
			if (result.Status != CommunicationStatus.OK) {
				this.DisplayResult(result, null);
				return;
			}

			// Once the printer reports it is initialised, the print option and the set button are
			// disabled, so fiscal mode cannot be requested again from this window.
			this.printFiscalSettingsCheckBox.Enabled = !settings.Initialised;
			this.setFiscalModeButton.Enabled = !settings.Initialised;

			if (sender == this.readInitialisationSettingsButton) {
				// The identification data tab is made available when the printer is already
				// initialised or already holds fiscal information data.
				bool logoEnabled = settings.Initialised || settings.ContainsFiscalInformationData();

				Support.SetTabState(this.textLogoTabControl, this.identificationDataTabPage, logoEnabled);
				SetLogoLinesValues(settings.Header, this.headerLogoLines);
				SetLogoLinesValues(settings.Trailer, this.trailerLogoLines);

				// Each GetValue call writes one EFoxProperty value from the settings into the
				// matching identification data text box.
				settings.GetValue(EFoxProperty.UniqueNum, this.identificationDataUniqueNumberTextBox);
				settings.GetValue(EFoxProperty.Icdph, this.identificationDataIcdphTextBox);
				settings.GetValue(EFoxProperty.Ico, this.identificationDataIcoTextBox);
				settings.GetValue(EFoxProperty.Dic, this.identificationDataDicTextBox);
			}
			else {
				// Passing the successful result with "AlreadyFiscalised" shows that text as
				// information, not as an error, and stops before any fiscal mode command is sent.
				if (settings.Initialised) {
					this.DisplayResult(result, "AlreadyFiscalised");
					return;
				}

				// If fiscal information data is already stored, the user confirms it in a
				// FiscalModeInformations dialogue. Any result other than OK cancels the switch.
				if (settings.ContainsFiscalInformationData()) {
					using (FiscalModeInformations dialogue = new FiscalModeInformations(settings, this.translator.UnderlyingTranslator)) {
						if (dialogue.ShowDialog(this) != DialogResult.OK) {
							return;
						}
					}
				}
				else {
					// With no stored data, the user must answer a critical question whose default
					// answer is No. Only an explicit Yes continues.
					DialogResult dialogResult = this.messageBox.AskCriticalYesNo(DialogResult.No, "SetFiscalModeQuestion");
					if (dialogResult != DialogResult.Yes) {
						return;
					}
				}

				// The translated progress text is passed to the worker along with the command and
				// is shown while the switch runs.
				string progressMessage = this.translator.GetText("InitialisationInProgress");

				result = this.worker.SendSimpleCommand(SimpleCommand.SetFiscalMode, progressMessage);
				this.DisplayResult(result, null);
			}
		}

		private void GetFirmwareUpdateInformationsButton_Click(object sender, EventArgs e) {
			CommunicationResult result;
			FirmwareAndUpdateInformation updateInformations;

			// All controls below are filled from updateInformations before DisplayResult runs. The
			// window therefore reflects whatever the worker returned, even when the result then
			// reports an error.
			result = this.worker.GetFirmwareUpdateInformations(out updateInformations);
			// The nullable flags give each LED three states. Null greys out the label as unknown.
			// False leaves it enabled with the LED off. True lights the LED and enables the
			// matching action button.
			this.firmwareUpdateAvailableLedLabel.Enabled = updateInformations.Available != null;
			this.firmwareUpdateAvailableLedLabel.LedEnabled = updateInformations.Available == true;
			this.updateFirmwareButton.Enabled = updateInformations.Available == true;
			this.firmwareUpdateRequestIsActiveLedLabel.Enabled = updateInformations.Fired != null;
			this.firmwareUpdateRequestIsActiveLedLabel.LedEnabled = updateInformations.Fired == true;
			this.deferUpdateButton.Enabled = updateInformations.Fired == true;

			string updateRequiredBy;

			// A known deadline is shown as the long date and long time in the current culture,
			// joined by a space. Without one, the free-text FirmwareUpdateRequiredByMessage is
			// shown instead, and that text may be null.
			if (updateInformations.FirmwareUpdateRequiredBy != null) {
				updateRequiredBy = updateInformations.FirmwareUpdateRequiredBy.Value.ToLongDateString() + " " + updateInformations.FirmwareUpdateRequiredBy.Value.ToLongTimeString();
			}
			else {
				updateRequiredBy = updateInformations.FirmwareUpdateRequiredByMessage;
			}

			this.firmwareUpdateRequiredByTextBox.Text = updateRequiredBy;

			// The label and the box are hidden when the text is null, empty or only whitespace, so
			// an empty field never appears on screen.
			bool hasUpdateRequiredByReason = !string.IsNullOrWhiteSpace(updateRequiredBy);

			this.firmwareUpdateRequiredByLabel.Visible = hasUpdateRequiredByReason;
			this.firmwareUpdateRequiredByTextBox.Visible = hasUpdateRequiredByReason;

			this.firmwareUpdatePrinterVersionTextBox.Text = updateInformations.NewPrinterVersion;
			this.firmwareUpdateIcmVersionTextBox.Text = updateInformations.NewIcmVersion;
			this.firmwareCurrentPrinterVersionTextBox.Text = updateInformations.CurrentPrinterVersion;
			this.firmwareCurrentIcmVersionTextBox.Text = updateInformations.CurrentIcmVersion;

			string message = null;

			// The message key is left null when availability is unknown. DisplayResult then shows
			// only errors and no information box.
			if (updateInformations.Available != null) {
				message = updateInformations.Available == true ? "UpdateAvailable" : "NoUpdateAvailable";
			}

			this.DisplayResult(result, message);
		}
		#endregion
	}
}
