using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Atrip.Utilities;
using Atrip.Utilities.UserInterface;

using Telbetec.FiscalPrinterService.Communication;
using Telbetec.FiscalPrinterService.Configuration;

using Telbetec.FiscalPrinterComm;

namespace Telbetec.FiscalPrinterService
{
	internal sealed partial class MainDialogue : Form, ITranslationSource
	{
		private void GetPrintUnsentReceiptRange(out DateTime from, out DateTime to)
		{
			// The date comes from the date picker and the hour and minute from the time picker.
			// Seconds are dropped, so a time picker showing 13:45:30 yields 13:45 on the chosen
			// date.
			from =
				(printUnsentReceiptRangeFromDateDateTimePicker.Value.Date.AddHours(
				 printUnsentReceiptRangeFromTimeDateTimePicker.Value.Hour)).AddMinutes(
					printUnsentReceiptRangeFromTimeDateTimePicker.Value.Minute);
			to =
				(printUnsentReceiptRangeToDateDateTimePicker.Value.Date.AddHours(printUnsentReceiptRangeToTimeDateTimePicker.Value.Hour)).AddMinutes(
					printUnsentReceiptRangeToTimeDateTimePicker.Value.Minute);
		}

		private bool GetResetBatteryPermission()
		{
			string message = translator.GetText("ResetBackupBatteryQuestion");
			return messageBox.AskExclamationYesNo(message, DialogResult.No) == DialogResult.Yes;
		}

		private void HideServicingProtectedStorageUsedCapacityControls()
		{
			int row = basicInformationsTableLayoutPanel.GetRow(protectedStorageUsedCapacityServicingLabel);
			// A zero height means the row is already hidden, so repeated calls change nothing.
			if (Support.IsZero(servicingInformationsTableLayoutPanel.RowStyles[row].Height)) {
				return;
			}
			protectedStorageUsedCapacityServicingLabel.Visible = false;
			protectedStorageUsedCapacityServicingTextBox.Visible = false;
			protectedStorageUsedCapacityServicingPictureBox.Visible = false;
			servicingInformationsTableLayoutPanel.RowStyles[row].Height = 0;
		}

		private void CharacterPrintTestButton_Click(object sender, EventArgs e)
		{
			CommunicationResult result = worker.CharacterPrintTest();
			DisplayResult(result);
		}

		[SuppressMessage("Maintainability", "CA1508:Avoid dead conditional code", Justification = "can not be avoided in using")]
		private void CheckBeforeExecution(object sender, CancelEventArgs e)
		{
			// Only port connections need settings before a command runs. Any answer other than OK
			// in the port dialog cancels the pending operation.
			if (configuration.ConnectionType != CommunicationProfileType.Port) {
				e.Cancel = false;
				return;
			}
			using (PortSettings dialog = new PortSettings(configuration, translator.UnderlyingTranslator)) {
				e.Cancel = !(dialog.ShowDialog(this) == DialogResult.OK);
			}
		}

		[SuppressMessage("Maintainability", "CA1508:Avoid dead conditional code", Justification = "can not be avoided in using")]
		private void LoadImageButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog()) {
				dialog.Filter = translator.GetText("AllImageFiles") + "|*.png;*.bmp;*.jpg";
				if (dialog.ShowDialog() != DialogResult.OK) {
					return;
				}
				try {
					int width, height;
					Support.SetImage(imagePictureBox, dialog.FileName, out width, out height);
					imageDimensionsTextBox.Text = string.Format(Support.UserCulture, "{0} * {1}", width, height);
					// Counts one bit per pixel, with each row rounded up to whole bytes. For
					// example, a 100 * 50 image gives (100 + 7) / 8 = 13 bytes per row, times 50
					// rows = 650 B. A zero width or height gives 0, which keeps the upload button
					// disabled.
					loadedBitmapSize = height * ((width + 7) / 8);
					imageSizeTextBox.Text = string.Format(Support.UserCulture, "{0:N0} B", loadedBitmapSize);
					uploadImageButton.Enabled = imagePictureBox.Image != null && loadedBitmapSize != 0;
				}
				catch (Exception ex) {
					messageBox.DisplayErrorMessage(ex);
				}
			}
		}

		private void LogoLine_TextChanged(object sender, EventArgs e)
		{
			// Senders that are not text boxes are ignored.
			if (!(sender is TextBox lineTextBox)) {
				return;
			}
			if (headerLogoLines.Contains(lineTextBox)) {
				// Only the first edit to any header line calls TextLogoParameterChanged. Later
				// edits are ignored until something clears headerLogoLinesUpdated. The trailer
				// lines follow the same rule with their own flag.
				if (headerLogoLinesUpdated) {
					return;
				}
				headerLogoLinesUpdated = true;
				TextLogoParameterChanged(sender, e);
			}
			else if (trailerLogoLines.Contains(lineTextBox)) {
				if (trailerLogoLinesUpdated) {
					return;
				}
				trailerLogoLinesUpdated = true;
				TextLogoParameterChanged(sender, e);
			}
		}

		[SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "false positive")]
		[SuppressMessage("Design", "CC0091:Use static method", Justification = "can not be static, designer called method")]
		private void MainDialogue_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void MainDialogue_Load(object sender, EventArgs e)
		{
			// The worker and the message box are built from the translator, so it must be loaded
			// first.
			translator = TranslateWindowsForm.LoadTranslations(ApplicationCaption, this, Support.GetLanguageCodes());
			worker = new CommunicationWorker(configuration, this, translator.UnderlyingTranslator);
			translator.TranslateMe();
			TranslateWindowsForm.FillComboBox(currencySymbolPositionComboBox, translator.UnderlyingTranslator, "MainDialogue", "currencySymbolPositionComboBoxValueBefore",
				"currencySymbolPositionComboBoxValueAfter", "currencySymbolPositionComboBoxValueNotUsed");
			Text += " " + Support.GetVersionText(translator.UnderlyingTranslator);
			messageBox = new SimpleMessageBox(this, translator.UnderlyingTranslator);
			DateTime defaultDate = new DateTime(2019, 4, 1, 0, 0, 0);
			// Both pickers get the same default, so the start time part is midnight.
			printUnsentReceiptRangeFromDateDateTimePicker.Value = defaultDate;
			printUnsentReceiptRangeFromTimeDateTimePicker.Value = defaultDate;
			// Only the hour and minute of this picker are read, so this value becomes 23:59 and
			// the range reaches the end of the chosen day.
			printUnsentReceiptRangeToTimeDateTimePicker.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
			Support.GenerateImageBoxBackgroundImage(imagePictureBox);
			Support.SetTabState(textLogoTabControl, identificationDataTabPage, false);
			// The WiFi indicator starts in its no-value state until basic information is read.
			Support.DrawWiFiState(wifiSignalQualityPictureBox, null, 0, MaximalCorrectSignalState);
		}

		private void OpenDrawerButton_Click(object sender, EventArgs e)
		{
			int drawerId;
			// Only the two drawer buttons map to drawer ids 1 and 2; any other sender is ignored.
			if (sender == firstDrawerTestButton) {
				drawerId = 0x01;
			}
			else if (sender == secondDrawerTestButton) {
				drawerId = 0x02;
			}
			else {
				return;
			}
			CommunicationResult result = worker.OpenDrawer(drawerId);
			DisplayResult(result);
		}

		private void PrintGraphicsLogoButton_Click(object sender, EventArgs e)
		{
			CommunicationResult result = worker.PrintGraphicsLogo(GetGraphicsLogoPrintList());
			DisplayResult(result);
		}

		private void PrintLogoIndexCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Printing needs at least one logo index selected.
			printGraphicsLogoButton.Enabled = GetGraphicsLogoPrintList().Count > 0;
		}

		private void PrintUnsentReceiptRange_ValueChanged(object sender, EventArgs e)
		{
			GetPrintUnsentReceiptRange(out DateTime from, out DateTime to);
			// The report is allowed only when the start is strictly earlier than the end; equal
			// times disable it.
			printUnsentReceiptReportButton.Enabled = from < to;
		}

		private void PrintUnsentReceiptReportButton_Click(object sender, EventArgs e)
		{
			GetPrintUnsentReceiptRange(out DateTime from, out DateTime to);
			CommunicationResult result = worker.PrintUnsentDataMessagesReport(from, to);
			DisplayResult(result);
		}

		private void ProcessServiceEventStateButton_Click(object sender, EventArgs e)
		{
			// Resetting the backup battery interval needs explicit confirmation, and the question
			// defaults to No.
			if (sender == backupBatteryResetIntervalButton) {
				if (!GetResetBatteryPermission()) {
					return;
				}
			}
			// Every field and indicator is cleared and disabled first. After a failed request, or
			// an unknown acknowledge button, nothing stale is left on screen.
			serviceEventDescriptionTextBox.Clear();
			serviceEventMessageTextBox.Clear();
			scheduledServiceGroupBox.Enabled = false;
			backupBatteryGroupBox.Enabled = false;
			scheduledServiceCurrentTimeTextBox.Clear();
			backupBatteryRemainingDaysTextBox.Clear();
			backupBatteryLimitDaysTextBox.Clear();
			serviceEventFiredLedLabel.Enabled = false;
			serviceEventFiredLedLabel.LedEnabled = false;
			scheduledServiceActiveLedLabel.Enabled = false;
			scheduledServiceActiveLedLabel.LedEnabled = false;
			backupBatteryServiceActiveLedLabel.Enabled = false;
			backupBatteryServiceActiveLedLabel.LedEnabled = false;
			// The worker fills these three objects. A plain read sends only them; the other
			// buttons send their acknowledge command ahead of them.
			var serviceEvent = new InspectionRequestData(InspectionRequestType.Fired);
			var backupBatteryService = new InspectionRequestData(InspectionRequestType.LowBackupBatteryPower);
			var scheduledService = new InspectionRequestData(InspectionRequestType.ScheduledCheckup);
			CommunicationResult result;
			if (sender == readServiceEventStateButton) {
				result = worker.ProcessInspectionRequest(serviceEvent, backupBatteryService, scheduledService);
			}
			else {
				InspectionRequestData ackowledgeRequestData = GetInspectionRequestCommand(sender);
				// An unknown acknowledge button stops here with the display already cleared.
				if (ackowledgeRequestData == null) {
					return;
				}
				result = worker.ProcessInspectionRequest(ackowledgeRequestData, serviceEvent, backupBatteryService, scheduledService);
			}
			// On failure the group boxes stay disabled and the fields stay empty.
			if (!DisplayResult(result)) {
				return;
			}
			serviceEventMessageTextBox.Text = serviceEvent.Info.Message;
			serviceEventFiredLedLabel.Enabled = serviceEvent.Info.Fired;
			serviceEventFiredLedLabel.LedEnabled = serviceEvent.Info.Fired;
			serviceEventDescriptionTextBox.Text = serviceEvent.Info.Description;
			scheduledServiceGroupBox.Enabled = true;
			backupBatteryGroupBox.Enabled = true;
			scheduledServiceActiveLedLabel.Enabled = scheduledService.Info.Fired;
			scheduledServiceActiveLedLabel.LedEnabled = scheduledService.Info.Fired;
			scheduledServiceConfirmMessageButton.Enabled = scheduledService.Info.Fired;
			// The device may not return its current time; the field is then left empty.
			if (scheduledService.Info.CurrentTime != null) {
				DateTime date = scheduledService.Info.CurrentTime.Value;
				scheduledServiceCurrentTimeTextBox.Text = date.ToLongDateString() + ", " + date.ToShortTimeString();
			}
			else {
				scheduledServiceCurrentTimeTextBox.Clear();
			}
			// Without a scheduled date, the time picker and the set button are disabled. The date
			// picker stays enabled so a date can still be ticked and entered.
			bool scheduledDateWasRead = scheduledService.Info.ScheduledTime != null;
			scheduledServiceDateDateTimePicker.Checked = scheduledDateWasRead;
			scheduledServiceTimeDateTimePicker.Enabled = scheduledDateWasRead;
			scheduledServiceDateDateTimePicker.Enabled = true;
			scheduledServiceSetDateButton.Enabled = scheduledDateWasRead;
			if (scheduledDateWasRead) {
				scheduledServiceDateDateTimePicker.Value = scheduledService.Info.ScheduledTime.Value;
				scheduledServiceTimeDateTimePicker.Value = scheduledService.Info.ScheduledTime.Value;
			}
			Support.FormatToUserString(backupBatteryRemainingDaysTextBox, backupBatteryService.Info.BatteryRemainingDays);
			Support.FormatToUserString(backupBatteryLimitDaysTextBox, backupBatteryService.Info.BatteryLimitValue);
			backupBatteryServiceActiveLedLabel.Enabled = backupBatteryService.Info.Fired;
			backupBatteryServiceActiveLedLabel.LedEnabled = backupBatteryService.Info.Fired;
			backupBatteryConfirmMessageButton.Enabled = backupBatteryService.Info.Fired;
			backupBatteryResetIntervalButton.Enabled = true;
		}

		private void ReadBasicInformationsButton_Click(object sender, EventArgs e)
		{
			PropertyOperationDefinition ssidProperty = new PropertyOperationDefinition(EFoxProperty.Ssid);
			PropertyOperationDefinition internetIpAddressProperty = new PropertyOperationDefinition(EFoxProperty.IcmIpv4Address);
			PropertyOperationDefinition signalLevelProperty = new PropertyOperationDefinition(EFoxProperty.SignalLevel) {PossibleAbsence = true };
			PropertyOperationDefinition memoryUsageProperty = new PropertyOperationDefinition(EFoxProperty.ProtectedStorageUsage) {PossibleAbsence = true };
			PropertyOperationDefinition internetAccessProperty = new PropertyOperationDefinition(EFoxProperty.InternetAccess) {PossibleAbsence = true };
			var requests = new[] {
				new PropertyOperationDefinition(EFoxProperty.FiscalPrinterFirmwareVersion, fiscalPrinterFirmareVersionTextBox),
				new PropertyOperationDefinition(EFoxProperty.IcmFirmwareVersion, moduleFirmwareVersionTextBox),
				new PropertyOperationDefinition(EFoxProperty.ManufacturerName, producerTextBox),
				new PropertyOperationDefinition(EFoxProperty.ProductModelDescription, modelTextBox),
				new PropertyOperationDefinition(EFoxProperty.ProtocolVersion, protocolVersionTextBox),
				new PropertyOperationDefinition(EFoxProperty.SerialNumber, serialNumberTextBox),
				new PropertyOperationDefinition(EFoxProperty.UniqueNum, uniqueNumberTextBox),
				new PropertyOperationDefinition(EFoxProperty.BuildDateTime, buildDateTimeTextBox, PropertyOperationDefinition.ConvertBuildDateTime),
				ssidProperty,
				internetIpAddressProperty,
				signalLevelProperty,
				memoryUsageProperty,
				internetAccessProperty};
			CommunicationResult result = worker.ProcessProperties(requests);
			// Parts are joined with ", " only when something precedes them. For example, SSID and
			// address give "SSID: '...', IP: ..." followed by the internet state text.
			string connectionParameters = "";
			if (!string.IsNullOrEmpty(ssidProperty.Value)) {
				connectionParameters = "SSID: '" + ssidProperty.Value + "'";
			}
			bool haveIpAddress = false;
			if (!string.IsNullOrEmpty(internetIpAddressProperty.Value)) {
				if (!string.IsNullOrEmpty(connectionParameters)) {
					connectionParameters += ", ";
				}
				// An all-zero IPv4 address is reported as not connected and does not count as
				// having an address.
				if (internetIpAddressProperty.Value.Equals("0.0.0.0", StringComparison.Ordinal)) {
					connectionParameters += translator.GetText("NetworkNotConnected");
				}
				else {
					connectionParameters += "IP: " + internetIpAddressProperty.Value;
					haveIpAddress = true;
				}
			}
			// Internet access is reported only when a real address was read. A value of "1" means
			// connected; any other non-empty value means not connected.
			if (haveIpAddress && internetAccessProperty.Exists && !string.IsNullOrEmpty(internetAccessProperty.Value)) {
				if (!string.IsNullOrEmpty(connectionParameters)) {
					connectionParameters += ", ";
				}
				bool connectedToInternet = internetAccessProperty.Value == "1";
				connectionParameters += translator.GetText(connectedToInternet ? "InternetConnected" : "InternetNotConnected");
			}
			connectionParametersTextBox.Text = connectionParameters;
			// A missing signal level is passed as an empty string rather than null.
			Support.DrawWiFiState(wifiSignalQualityPictureBox, signalLevelProperty.Value ?? "", 0, MaximalCorrectSignalState);
			// Properties marked PossibleAbsence may not be returned by the device. Exists decides
			// whether the storage usage row is shown.
			if (memoryUsageProperty.Exists) {
				ShowBasicInformationProtectedStorageUsageControls();
			}
			else {
				HideBasicInformationProtectedStorageUsageControls();
			}
			Support.DisplayUsageState(protectedStorageUsedCapacityTextBox, protectedStorageUsedCapacityPictureBox, memoryUsageProperty.Value);
			DisplayResult(result);
		}

		private void ShowBasicInformationProtectedStorageUsageControls()
		{
			int row = basicInformationsTableLayoutPanel.GetRow(protectedStorageUsedCapacityLabel);
			if (!Support.IsZero(basicInformationsTableLayoutPanel.RowStyles[row].Height)) {
				return;
			}
			protectedStorageUsedCapacityLabel.Visible = true;
			protectedStorageUsedCapacityTextBox.Visible = true;
			protectedStorageUsedCapacityPictureBox.Visible = true;
			// A row height of zero marks the row as hidden, and showing it copies the height of
			// row 0. The guard above makes repeated Show calls do nothing, and Hide returns early
			// the same way.
			basicInformationsTableLayoutPanel.RowStyles[row].Height = basicInformationsTableLayoutPanel.RowStyles[0].Height;
		}

		private void HideBasicInformationProtectedStorageUsageControls()
		{
			int row = basicInformationsTableLayoutPanel.GetRow(protectedStorageUsedCapacityLabel);
			if (Support.IsZero(basicInformationsTableLayoutPanel.RowStyles[row].Height)) {
				return;
			}
			protectedStorageUsedCapacityLabel.Visible = false;
			protectedStorageUsedCapacityTextBox.Visible = false;
			protectedStorageUsedCapacityPictureBox.Visible = false;
			basicInformationsTableLayoutPanel.RowStyles[row].Height = 0;
		}

		private void ReadDateTimeButton_Click(object sender, EventArgs e)
		{
			CommunicationResult result = worker.ReadCurrentTime(out DateTime? time);
			// A missing time falls back to the failure message, even when the result itself is a
			// success.
			if (time != null) {
				DisplayResult(result, "ReadDateAndTime", time.Value);
			}
			else {
				DisplayResult(result, "TimeReadFailed");
			}
		}

		private void ReadFinancialSettingsButton_Click(object sender, EventArgs e)
		{
			PropertyOperationDefinition paymentRegistrationProperty = new PropertyOperationDefinition(EFoxProperty.PaymentsRegistration, null) {PossibleAbsence = true };
			PropertyOperationDefinition vatSummaryPrintingProperty = new PropertyOperationDefinition(EFoxProperty.VatSummaryPrinting, null);
			PropertyOperationDefinition automaticDrawerOpeningProperty = new PropertyOperationDefinition(EFoxProperty.AutomaticDrawerOpening, null);
			PropertyOperationDefinition currencySymbolPositionProperty = new PropertyOperationDefinition(EFoxProperty.CurrSymbolPosition, null);
			var requests = new[] {
				paymentRegistrationProperty,
				vatSummaryPrintingProperty,
				automaticDrawerOpeningProperty,
				new PropertyOperationDefinition(EFoxProperty.CurrSymbol, currencySymbolTextBox),
				currencySymbolPositionProperty};
			CommunicationResult result = worker.ProcessProperties(requests);
			// A cancelled request leaves the controls untouched and shows no message. Other
			// failures still update the controls with whatever values were read.
			if (result.Status == CommunicationStatus.Cancelled) {
				return;
			}
			// Without the payment registration property, the check box is put into its obsolete
			// state instead of being filled.
			if (paymentRegistrationProperty.Exists) {
				paymentRegistrationCheckBox.Enabled = true;
				SetCheckBoxValue(paymentRegistrationCheckBox, paymentRegistrationProperty.Value);
			}
			else {
				SetCheckBoxObsoleteState(paymentRegistrationCheckBox);
			}
			SetCheckBoxValue(vatSummaryPrintingCheckBox, vatSummaryPrintingProperty.Value);
			SetCheckBoxValue(automaticDrawerOpeningCheckBox, automaticDrawerOpeningProperty.Value);
			Support.SetComboBoxValue(currencySymbolPositionComboBox, currencySymbolPositionProperty.Value);
			DisplayResult(result);
		}

		[SuppressMessage("Maintainability", "CA1508:Avoid dead conditional code", Justification = "can not be avoided in using")]
		private void ReadFiscalPrinterLogButton_Click(object sender, EventArgs e)
		{
			FiscalPrinterLogData log = new FiscalPrinterLogData(translator.UnderlyingTranslator);
			CommunicationResult result = worker.ReadFiscalPrinterLog(log);
			// Any failure other than an application error is reported and nothing is saved. On an
			// application error the log is still offered for saving, and the error is shown
			// afterwards. Cancelling the save dialog skips that error message too.
			if (result.Status != CommunicationStatus.Success && !result.IsGetApplicationError()) {
				DisplayResult(result);
				return;
			}
			using (SaveFileDialog dialog = new SaveFileDialog()) {
				string pattern = translator.GetText("LogFileNamePattern");
				// The pattern receives the unique number as {0} and the current time as {1}. The
				// double ".log.json" extension only works with SupportMultiDottedExtensions
				// enabled.
				dialog.FileName = string.Format(Support.UserCulture, pattern, log.UniqueNumber, DateTime.Now) + ".log.json";
				dialog.AddExtension = true;
				dialog.DefaultExt = ".log.json";
				dialog.SupportMultiDottedExtensions = true;
				dialog.OverwritePrompt = true;
				dialog.Filter = translator.GetText("EFoxLogFile") + "|*.log.json";
				if (dialog.ShowDialog() != DialogResult.OK) {
					return;
				}
				log.Save(dialog.FileName);
			}
			if (!result.IsGetApplicationError()) {
				return;
			}
			DisplayResult(result);
		}

		private void ReadImageInformationsButton_Click(object sender, EventArgs e)
		{
			PropertyOperationDefinition imageWidthProperty = new PropertyOperationDefinition(EFoxProperty.BitmapWidth);
			PropertyOperationDefinition imageMemorySizeProperty = new PropertyOperationDefinition(EFoxProperty.BitmapMemorySize);
			PropertyOperationDefinition imageFreeSpaceProperty = new PropertyOperationDefinition(EFoxProperty.BitmapMemoryFreeSpace);
			var requests = new[] {
				imageWidthProperty,
				imageFreeSpaceProperty,
				imageMemorySizeProperty};
			CommunicationResult result = worker.ProcessProperties(requests);
			if (result.Status == CommunicationStatus.Success) {
				Support.FormatNumericValue(bitmapFreeSizeTextBox, imageFreeSpaceProperty.Value, "N0", " B", out int freeSize);
				Support.FormatNumericValue(bitmapTotalSizeTextBox, imageMemorySizeProperty.Value, "N0", " B", out int totalSize);
				Support.FormatNumericValue(bitmapWidthTextBox, imageWidthProperty.Value, "N0", "", out int width);
				// The fraction of bitmap memory in use, formatted as a percentage with one
				// decimal. For example, total 65,536 and free 16,384 give 49,152 / 65,536 = 0.75,
				// shown as 75.0 %.
				decimal usedPercent = (decimal)(totalSize - freeSize) / totalSize;
				bitmapUsedPercentTextBox.Text = Support.FormatToUserString(usedPercent, "P1");
			}
			else {
				bitmapFreeSizeTextBox.Clear();
				bitmapTotalSizeTextBox.Clear();
				bitmapWidthTextBox.Clear();
				bitmapUsedPercentTextBox.Clear();
			}
			DisplayResult(result);
		}

		private void ReadLicensesButton_Click(object sender, EventArgs e)
		{
			CommunicationResult result = worker.ReadLicenses(out EFoxLicenceData[] licenceData);
			licensesWebBrowser.DocumentText = (licenceData != null) ? LicensesSupport.ToHtml(licenceData, translator) : null;
			// A single error 106 on the licence count means the device has no licence support, so
			// a specific message replaces the generic result. The browser is cleared whenever no
			// licence data came back.
			if ((result.ErrorList?.Count == 1) && (result.ErrorList[0].ErrorCode == 106) &&
			    (result.ErrorList[0].UserValue is EFoxProperty eFoxProperty) && (eFoxProperty == EFoxProperty.LicenceCount)) {
				string message = translator.GetText("LicensesAreNotSupported");
				messageBox.DisplayErrorMessage(message);
				return;
			}
			DisplayResult(result);
		}

		private void ReadPrinterStatesButton_Click(object sender, EventArgs e)
		{
			PropertyOperationDefinition printerStateProperty = new PropertyOperationDefinition(EFoxProperty.PrinterState);
			PropertyOperationDefinition fiscalStateProperty = new PropertyOperationDefinition(EFoxProperty.FiscalState);
			PropertyOperationDefinition dayOpenedProperty = new PropertyOperationDefinition(EFoxProperty.DayOpened);
			PropertyOperationDefinition trainingModeActiveProperty = new PropertyOperationDefinition(EFoxProperty.TrainingModeActive);
			PropertyOperationDefinition fiscalReceiptTypeProperty = new PropertyOperationDefinition(EFoxProperty.FiscalReceiptType);
			PropertyOperationDefinition coverOpenProperty = new PropertyOperationDefinition(EFoxProperty.CoverOpen);
			PropertyOperationDefinition recEmptyProperty = new PropertyOperationDefinition(EFoxProperty.RecEmpty);
			PropertyOperationDefinition recNearEndProperty = new PropertyOperationDefinition(EFoxProperty.RecNearEnd);
			PropertyOperationDefinition errorExtensionProperty = new PropertyOperationDefinition(EFoxProperty.ErrorExtension);
			PropertyOperationDefinition errorStringProperty = new PropertyOperationDefinition(EFoxProperty.ErrorString);
			PropertyOperationDefinition protectedStorageUsageProperty = new PropertyOperationDefinition(EFoxProperty.ProtectedStorageUsage) {PossibleAbsence = true };
			var requests = new[] {
				errorExtensionProperty,
				errorStringProperty,
				printerStateProperty,
				fiscalStateProperty,
				dayOpenedProperty,
				trainingModeActiveProperty,
				fiscalReceiptTypeProperty,
				coverOpenProperty,
				recEmptyProperty,
				recNearEndProperty,
				protectedStorageUsageProperty};
			CommunicationResult result = worker.ProcessProperties(requests);
			if (ErrorInformation.IsErrorCode(errorExtensionProperty.Value)) {
				if (string.IsNullOrEmpty(errorStringProperty.Value)) {
					printerErrorDetailsTextBox.Text = "[" + errorExtensionProperty.Value + "]";
				}
				else {
					printerErrorDetailsTextBox.Clear();
				}
			} else {
				printerErrorDetailsTextBox.Text = errorStringProperty.Value;
			}
			// The receipt type is meaningful only while a receipt is open; otherwise its field is
			// cleared.
			if (Support.IsReceiptOpen(printerStateProperty.Value)) {
				SetPrinterStateValues(fiscalReceiptTypeProperty, fiscalReceiptTypeTextBox);
			}
			else {
				fiscalReceiptTypeTextBox.Clear();
			}
			SetPrinterStateValues(printerStateProperty, printerStateTextBox);
			SetPrinterStateValues(fiscalStateProperty, fiscalStateTextBox);
			SetPrinterStateValues(dayOpenedProperty, dayOpenedStateTextBox);
			SetPrinterStateValues(trainingModeActiveProperty, trainingModeActiveStateTextBox);
			SetPrinterStateValues(coverOpenProperty, coverOpenStateTextBox);
			SetPrinterStateValues(recEmptyProperty, receiptPaperEmptyStateTextBox);
			SetPrinterStateValues(recNearEndProperty, receiptPaperNearEndTextBox);
			// The storage usage row on the servicing page is shown only when a non-blank value was
			// read.
			if (String.IsNullOrWhiteSpace(protectedStorageUsageProperty.Value)) {
				HideServicingProtectedStorageUsedCapacityControls();
			}
			else {
				ShowServicingProtectedStorageUsedCapacityControls();
				Support.DisplayUsageState(protectedStorageUsedCapacityServicingTextBox, protectedStorageUsedCapacityServicingPictureBox, protectedStorageUsageProperty.Value);
			}
			DisplayResult(result);
		}

		private void RegisterUnsentMessagesButton_Click(object sender, EventArgs e)
		{
			CommunicationResult result = worker.SendUnsentMessages();
			// A single error 406 means the device does not support sending unsent messages.
			if ((result.ErrorList?.Count == 1) && (result.ErrorList[0].ErrorCode == 406)) {
				string message = translator.GetText("RegisterUnsentMessagesIsNotSupported");
				messageBox.DisplayErrorMessage(message);
				return;
			}
			DisplayResult(result);
		}

		private void RetrieveUnsentMessageCountButton_Click(object sender, EventArgs e)
		{
			var requests = new[] {
				new PropertyOperationDefinition(EFoxProperty.UnsentDataMessagesCount, countOfUnsentMessagesTextBox)};
			CommunicationResult result = worker.ProcessProperties(requests);
			// A single error 106 means the device does not report the unsent message count.
			if ((result.ErrorList?.Count == 1) && (result.ErrorList[0].ErrorCode == 106)) {
				string message = translator.GetText("CountOfUnsentMessagesIsNotSupported");
				messageBox.DisplayErrorMessage(message);
				return;
			}
			DisplayResult(result);
		}

		private void SendEndFiscalReceiptCommandButton_Click(object sender, EventArgs e)
		{
			CommunicationResult result = worker.EndFiscalReceipt();
			DisplayResult(result, "EndFiscalReceiptMessage");
		}

		private void SetDateTimeButton_Click(object sender, EventArgs e)
		{
			DateTime date;
			// The computer option uses local time. Otherwise the date comes from one picker and
			// the time of day, including seconds, from the other.
			if (setComputerDateTimeRadioButton.Checked) {
				date = DateTime.Now;
			}
			else {
				date = dateDateTimePicker.Value.Date + timeDateTimePicker.Value.TimeOfDay;
			}
			CommunicationResult result = worker.SetCurrentTime(date);
			DisplayResult(result, "TimeWasSetTo", date);
		}
	}
}
