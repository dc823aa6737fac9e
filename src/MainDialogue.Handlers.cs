/*
 * Runs the main window's event handlers for a fiscal printer service tool. Most handlers build
 * request objects (lists of PropertyOperationDefinition, InspectionRequestData or
 * SimpleProgressRequest) and pass them to the shared CommunicationWorker. They then copy the
 * values the worker filled into those objects back into text boxes, check boxes and LED labels,
 * and report the CommunicationResult through DisplayResult. MainDialogue_Load has to run before
 * any other handler, because it creates the translator, the worker and the message box they all
 * use. The protected storage usage rows are shown or hidden by changing their table row height,
 * and a zero height marks a row as hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using Atrip.Utilities;
using Atrip.Utilities.UserInterface;
using Telbetec.FiscalPrinterComm;
using Telbetec.FiscalPrinterService.Communication;
using Telbetec.FiscalPrinterService.Configuration;

namespace Telbetec.FiscalPrinterService
{
	internal sealed partial class MainDialogue:
		Form, ITranslationSource
	{

		/// <summary>
		/// Maps the clicked button to the inspection command it stands for. It returns null for a
		/// sender it does not know, and also when the date and time pickers cannot be merged into a
		/// local time. Callers treat null as "do nothing", so nothing is sent to the device in
		/// either case.
		/// </summary>
		InspectionRequestData GetInspectionRequestCommand(
			object sender)
		{
			if (sender == scheduledServiceConfirmMessageButton) {
				return InspectionRequestData.ConfirmScheduledCheckup;
			}
			if (sender == backupBatteryConfirmMessageButton) {
				return InspectionRequestData.ConfirmLowBackupBatteryPower;
			}
			if (sender == scheduledServiceSetDateButton) {
				// The date picker gives only the day and the time picker gives only the clock
				// time, so the two are merged into one local DateTime before the reset command is
				// built.
				bool mergeResult = ConvertTime.TryMergeDateAndTimeAsLocalTime(
						scheduledServiceDateDateTimePicker.Value.Date,
						scheduledServiceTimeDateTimePicker.Value,
						out DateTime newTime);
				if (mergeResult) {
					return InspectionRequestData.ResetScheduled(newTime);
				}
				return null;
			}
			if (sender == backupBatteryResetIntervalButton) {
				return InspectionRequestData.ResetBattery;
			}
			return null;
		}

		/// <summary>
		/// Builds the unsent-receipt report range by merging each date picker with its time picker,
		/// then dropping the seconds. The default end time set in MainDialogue_Load is one second
		/// before midnight, so after RemoveSeconds the range ends at 23:59 of today.
		/// </summary>
		void GetPrintUnsentReceiptRange(out DateTime from, out DateTime to)
		{
			ConvertTime.TryMergeDateAndTimeAsLocalTime(
					printUnsentReceiptRangeFromDateDateTimePicker.Value.Date,
					printUnsentReceiptRangeFromTimeDateTimePicker.Value,
					out from);
			from = ConvertTime.RemoveSeconds(from);

			ConvertTime.TryMergeDateAndTimeAsLocalTime(
					printUnsentReceiptRangeToDateDateTimePicker.Value.Date,
					printUnsentReceiptRangeToTimeDateTimePicker.Value,
					out to);
			to = ConvertTime.RemoveSeconds(to);
		}

		/// <summary>
		/// The default answer is No, so dismissing the question does not reset the battery
		/// interval.
		/// </summary>
		bool GetResetBatteryPermission()
		{
			string message = translator.GetText("ResetBackupBatteryQuestion");
			return (messageBox.AskExclamationYesNo(message, DialogResult.No) == DialogResult.Yes);
		}

		/// <summary>
		/// Hides the servicing-tab storage usage row by collapsing its height to zero. A row height
		/// that is already zero counts as hidden, which makes repeated calls return early without
		/// changing anything.
		/// </summary>
		void HideServicingProtectedStorageUsedCapacityControls()
		{
			int topRowPanelIndex = servicingInformationsTableLayoutPanel
				.GetRow(protectedStorageUsedCapacityServicingLabel);

			if (Support.IsZero(servicingInformationsTableLayoutPanel
			.RowStyles[topRowPanelIndex].Height))
				return;

			protectedStorageUsedCapacityServicingLabel.Visible = false;
			protectedStorageUsedCapacityServicingTextBox.Visible = false;
			protectedStorageUsedCapacityServicingPictureBox.Visible = false;
			servicingInformationsTableLayoutPanel.RowStyles[topRowPanelIndex].Height = 0f;
		}

		void CharacterPrintTestButton_Click(
			object sender, 
			EventArgs e)
		{
			var result = worker.CharacterPrintTest();
			DisplayResult(result);
		}

		/// <summary>
		/// Handles a CancelEventArgs event that runs before a command is executed. A connection
		/// that is not serial never cancels. A serial connection first shows the port settings
		/// dialog and cancels the command unless the user confirms with OK.
		/// </summary>
		void CheckBeforeExecution(
			object sender, 
			System.ComponentModel.CancelEventArgs e)
		{
			if ( configuration.ConnectionType != CommunicationType.RS232 ) {
				e.Cancel = false;
				return;
			}

			// The dialog is disposed by the using block once it has returned its result.
			using ( PortSettings dialog = new PortSettings(configuration, translator.UnderlyingTranslator) ) {
				e.Cancel = (dialog.ShowDialog(this) != DialogResult.OK);
			}
		}

		void LoadImageButton_Click(
			object sender,
			EventArgs e)
		{
			// Loads an image into the preview box and works out how many bytes the upload would
			// take. Any failure while reading the file is shown as an error message and does not
			// leave this handler.
			using ( OpenFileDialog openFileDialog = new OpenFileDialog() ) {
				openFileDialog.Filter = translator.GetText("AllImageFiles")
						+ "|*.png;*.bmp;*.jpg";
				DialogResult r = openFileDialog.ShowDialog();
				if ( r != DialogResult.OK ) {
					return;
				}
				try {
					Support.SetImage(
						imagePictureBox,
						openFileDialog.FileName,
						out int imageWidth,
						out int imageHeight
					);
					imageDimensionsTextBox.Text = string.Format(
							Support.UserCulture,
							"{0} * {1}",
							imageWidth,
							imageHeight
					);
					// Counts one bit per pixel, with each row rounded up to whole bytes. For a 100
					// × 50 image, (100 + 7) / 8 = 13 bytes per row, and 13 × 50 = 650 B.
					loadedBitmapSize = imageHeight * ( ( imageWidth + 7 ) / 8 );
					imageSizeTextBox.Text = string.Format(
							Support.UserCulture,
							"{0:N0} B",
							loadedBitmapSize
					);

					// Upload stays disabled when no image was set or the computed size is zero,
					// for example for a zero-height image.
					uploadImageButton.Enabled = ( imagePictureBox.Image != null ) && ( loadedBitmapSize != 0 );
				}
				catch ( Exception ex ) {
					messageBox.DisplayErrorMessage(ex);
				}
			}
		}

		/// <summary>
		/// Forwards text edits of the header or trailer logo lines to TextLogoParameterChanged. The
		/// first edit in a group sets that group's flag, and later edits in the same group return
		/// early while the flag stays set. Senders that are not text boxes, or that belong to
		/// neither group, are ignored.
		/// </summary>
		void LogoLine_TextChanged(
			object sender,
			EventArgs e)
		{
			if ( ! ( sender is TextBox senderTextBox ) ) {
				return;
			}
			if ( headerLogoLines.Contains(senderTextBox) ) {
				if ( headerLogoLinesUpdated ) {
					return;
				}
				headerLogoLinesUpdated = true;
				this.TextLogoParameterChanged(sender, e);
			}
			else if ( trailerLogoLines.Contains(senderTextBox) ) {
				if ( trailerLogoLinesUpdated ) {
					return;
				}
				trailerLogoLinesUpdated = true;
				this.TextLogoParameterChanged(sender, e);
			}
		}

		void MainDialogue_FormClosing(
			object sender,
			FormClosingEventArgs e)
		{
		}

		void MainDialogue_Load(
			object sender,
			EventArgs e)
		{
			// The service events tab is removed from the tab control when the form loads.
			mainTabControl.TabPages.Remove(serviceEventsTabPage);

			// The translator must exist before the worker, the combo box texts and the message box
			// are created, because all three take its underlying translator.
			translator = TranslateWindowsForm.LoadTranslations(
				ApplicationCaption,	
				this,
				Support.GetLanguageCodes()
			);

			worker = new CommunicationWorker(
				configuration,
				this,
				translator.UnderlyingTranslator
			);

			// The combo box is filled after TranslateMe, so its items use the translated texts for
			// the before, after and not-used positions.
			translator.TranslateMe();

			TranslateWindowsForm.FillComboBox(
				currencySymbolPositionComboBox,
				translator.UnderlyingTranslator,
				"MainDialogue",
				"currencySymbolPositionComboBoxValueBefore",
				"currencySymbolPositionComboBoxValueAfter",
				"currencySymbolPositionComboBoxValueNotUsed"
			);

			this.Text += " " + Support.GetVersionText(translator.UnderlyingTranslator);

			messageBox = new SimpleMessageBox(this, translator.UnderlyingTranslator);

			// The report range starts at a fixed date at midnight and ends at the last second of
			// today. Together with GetPrintUnsentReceiptRange this gives a range that is valid
			// from the start.
			var defaultPrintFrom = new DateTime(2019, 04, 01);
			printUnsentReceiptRangeFromDateDateTimePicker.Value = defaultPrintFrom;
			printUnsentReceiptRangeFromTimeDateTimePicker.Value = defaultPrintFrom;
			printUnsentReceiptRangeToTimeDateTimePicker.Value = 
				DateTime.Today.AddDays(1).AddSeconds(-1);

			Support.GenerateImageBoxBackgroundImage(imagePictureBox);
			Support.SetTabState(textLogoTabControl, identificationDataTabPage, false);
			// Draws the Wi-Fi indicator with no signal value until real data has been read from
			// the device.
			Support.DrawWiFiState(wifiSignalQualityPictureBox, null, MinimalCorrectSignalState,
				 MaximalCorrectSignalState);

			var now = DateTime.Now;
			dateDateTimePicker.Value = now.Date;
			timeDateTimePicker.Value = now;
		}

		/// <summary>
		/// Only the two drawer test buttons map to drawer numbers 1 and 2. Any other sender returns
		/// without sending a command.
		/// </summary>
		void OpenDrawerButton_Click(
			object sender,
			EventArgs e)
		{
			int drawer;
			if ( sender == firstDrawerTestButton ) {
				drawer = 1;
			}
			else if ( sender == secondDrawerTestButton ) {
				drawer = 2;
			}
			else {
				return;
			}
			var result = worker.OpenDrawer(drawer);
			DisplayResult(result);
		}

		void PrintGraphicsLogoButton_Click(
			object sender,
			EventArgs e)
		{
			var result = worker.PrintGraphicsLogo(GetGraphicsLogoPrintList());
			DisplayResult(result);
		}

		/// <summary>
		/// The logo print button is enabled only while at least one logo index is selected in the
		/// print list.
		/// </summary>
		void PrintLogoIndexCheckBox_CheckedChanged(
			object sender,
			EventArgs e)
			=> printGraphicsLogoButton.Enabled = GetGraphicsLogoPrintList().Count > 0;

		/// <summary>
		/// The report button is enabled only when the start is strictly before the end. Equal times
		/// after the seconds are removed leave it disabled.
		/// </summary>
		void PrintUnsentReceiptRange_ValueChanged(
			object sender,
			EventArgs e)
		{
			GetPrintUnsentReceiptRange(out DateTime rangeFrom, out DateTime rangeTo);
			printUnsentReceiptReportButton.Enabled = rangeFrom < rangeTo;
		}

		void PrintUnsentReceiptReportButton_Click(
			object sender,
			EventArgs e)
		{
			GetPrintUnsentReceiptRange(out DateTime rangeFrom, out DateTime rangeTo);
			var result = worker.PrintUnsentDataMessagesReport(rangeFrom, rangeTo);
			DisplayResult(result);
		}

		/// <summary>
		/// Reads or changes the device's inspection request state and refreshes the service event,
		/// scheduled checkup and backup battery panels from the result.
		/// </summary>
		void ProcessServiceEventStateButton_Click(
			object sender,
			EventArgs e)
		{
			// A battery interval reset needs explicit confirmation. If the user declines, nothing
			// is cleared and nothing is sent.
			if ((sender == backupBatteryResetIntervalButton) && !GetResetBatteryPermission()) {
				return;
			}

			// Every display control is cleared and disabled before the request is sent. If the
			// request fails or is rejected, the panels therefore stay empty rather than showing
			// stale data.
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

			// These three objects are filled in place by the worker. Their Info properties are
			// read after the call to update the panels.
			var serviceEvent = new InspectionRequestData(
				InspectionRequestType.Fired);
			var lowBatteryPower = new InspectionRequestData(
				InspectionRequestType.LowBackupBatteryPower);
			var scheduledCheckup = new InspectionRequestData(
				InspectionRequestType.ScheduledCheckup);

			CommunicationResult result;
			// The read button sends only the three query objects. The other buttons send their
			// command first, followed by the same three queries, so the panels show the state
			// after the command has been applied.
			if ( sender == readServiceEventStateButton ) {
				result = worker.ProcessInspectionRequest(serviceEvent, lowBatteryPower, scheduledCheckup);
			}
			else {
				var command = GetInspectionRequestCommand(sender);
				if ( command == null ) {
					return;
				}
				result = worker.ProcessInspectionRequest(command, serviceEvent, 
					lowBatteryPower, scheduledCheckup);
			}

			// Fields are updated only when DisplayResult reports success.
			if ( ! DisplayResult(result) ) {
				return;
			}
			serviceEventMessageTextBox.Text = serviceEvent.Info.Message;
			serviceEventFiredLedLabel.Enabled = serviceEvent.Info.Fired;
			serviceEventFiredLedLabel.LedEnabled = serviceEvent.Info.Fired;
			serviceEventDescriptionTextBox.Text = serviceEvent.Info.Description;

			scheduledServiceGroupBox.Enabled = true;
			backupBatteryGroupBox.Enabled = true;
			scheduledServiceActiveLedLabel.Enabled = scheduledCheckup.Info.Fired;
			scheduledServiceActiveLedLabel.LedEnabled = scheduledCheckup.Info.Fired;
			scheduledServiceConfirmMessageButton.Enabled = scheduledCheckup.Info.Fired;
			if (scheduledCheckup.Info.CurrentTime.HasValue) {
				var scheduledCurrentTime = scheduledCheckup.Info.CurrentTime.Value;
				scheduledServiceCurrentTimeTextBox.Text = scheduledCurrentTime.ToLongDateString() + 
						", " + scheduledCurrentTime.ToShortTimeString();
			}
			else {
				scheduledServiceCurrentTimeTextBox.Clear();
			}

			// A missing scheduled time leaves the date picker unchecked, and the time picker and
			// set button disabled. The date picker stays enabled so that a new date can still be
			// entered.
			bool scheduledTimeValid = scheduledCheckup.Info.ScheduledTime.HasValue;
			scheduledServiceDateDateTimePicker.Checked = scheduledTimeValid;
			scheduledServiceTimeDateTimePicker.Enabled = scheduledTimeValid;
			scheduledServiceDateDateTimePicker.Enabled = true;
			scheduledServiceSetDateButton.Enabled = scheduledTimeValid;
			if (scheduledTimeValid) {
				scheduledServiceDateDateTimePicker.Value 
					= scheduledCheckup.Info.ScheduledTime.Value;
				scheduledServiceTimeDateTimePicker.Value 
					= scheduledCheckup.Info.ScheduledTime.Value;
			}

			Support.FormatToUserString(backupBatteryRemainingDaysTextBox, 
				lowBatteryPower.Info.BatteryRemainingDays);
			Support.FormatToUserString(backupBatteryLimitDaysTextBox, 
				lowBatteryPower.Info.BatteryLimitValue);
			backupBatteryServiceActiveLedLabel.Enabled = lowBatteryPower.Info.Fired;
			backupBatteryServiceActiveLedLabel.LedEnabled = lowBatteryPower.Info.Fired;
			backupBatteryConfirmMessageButton.Enabled = lowBatteryPower.Info.Fired;
			backupBatteryResetIntervalButton.Enabled = true;
		}

		/// <summary>
		/// Reads firmware, identity and connection properties in a single call. Properties with a
		/// target text box are filled by the worker. The connection, signal and storage values are
		/// taken from their definitions afterwards to build composite displays.
		/// </summary>
		void ReadBasicInformationsButton_Click(
			object sender,
			EventArgs e)
		{
			PropertyOperationDefinition wifiSsid =
				new PropertyOperationDefinition(EFoxProperty.Ssid);
			PropertyOperationDefinition wifiNetworkIpAddress =
				new PropertyOperationDefinition(EFoxProperty.IcmIpv4Address);
			// Properties marked PossibleAbsence may not be supported by the device. Their Exists
			// flag tells the code below whether a value was returned.
			PropertyOperationDefinition wifiSignalLevel =
				new PropertyOperationDefinition(EFoxProperty.SignalLevel)
					{ PossibleAbsence = true };
			PropertyOperationDefinition protectedStorageUsedCapacity =
				new PropertyOperationDefinition(EFoxProperty.ProtectedStorageUsage)
					{ PossibleAbsence = true };
			PropertyOperationDefinition internetAccess =
				new PropertyOperationDefinition(EFoxProperty.InternetAccess)
					{ PossibleAbsence = true };

			PropertyOperationDefinition[] props = new PropertyOperationDefinition[] {
				new PropertyOperationDefinition(EFoxProperty.FiscalPrinterFirmwareVersion, fiscalPrinterFirmareVersionTextBox),
				new PropertyOperationDefinition(EFoxProperty.IcmFirmwareVersion, moduleFirmwareVersionTextBox),
				new PropertyOperationDefinition(EFoxProperty.ManufacturerName, producerTextBox),
				new PropertyOperationDefinition(EFoxProperty.ProductModelDescription, modelTextBox),
				new PropertyOperationDefinition(EFoxProperty.ProtocolVersion, protocolVersionTextBox),
				new PropertyOperationDefinition(EFoxProperty.SerialNumber, serialNumberTextBox),
				new PropertyOperationDefinition(EFoxProperty.UniqueNum, uniqueNumberTextBox),
				new PropertyOperationDefinition(EFoxProperty.BuildDateTime, buildDateTimeTextBox,
					PropertyOperationDefinition.ConvertBuildDateTime),
				wifiSsid, wifiNetworkIpAddress, wifiSignalLevel, protectedStorageUsedCapacity,
				internetAccess
			};

			CommunicationResult result = worker.ProcessProperties(props);

			// Builds a comma-separated connection summary, for example "SSID: 'Shop', " followed
			// by the translated network-not-connected text when the IP address is 0.0.0.0.
			var connectionBuilder = new StringBuilder();
			if ( ! string.IsNullOrEmpty(wifiSsid.Value) ) {
				connectionBuilder.Append("SSID: '").Append(wifiSsid.Value).Append("'");
			}

			bool ipAddressValid = false;
			if ( ! string.IsNullOrEmpty(wifiNetworkIpAddress.Value) ) {
				if ( connectionBuilder.Length > 0 ) {
					connectionBuilder.Append(", ");
				}
				if (wifiNetworkIpAddress.Value.Equals("0.0.0.0", StringComparison.Ordinal)) {
					connectionBuilder.Append(translator.GetText("NetworkNotConnected"));
				}
				else {
					connectionBuilder.Append("IP: ").Append(wifiNetworkIpAddress.Value);
					ipAddressValid = true;
				}
			}

			// Internet status is added only after a usable IP address, and only when the device
			// reported the property with a non-empty value. The value "1" means connected, and any
			// other value means not connected.
			if (ipAddressValid && internetAccess.Exists
					&& ! string.IsNullOrEmpty(internetAccess.Value)
			) {
				if (connectionBuilder.Length > 0) {
					connectionBuilder.Append(", ");
				}			
				bool internetAccessValue = (internetAccess.Value == "1");
				connectionBuilder.Append(translator.GetText(internetAccessValue
						 ? "InternetConnected" : "InternetNotConnected"));
			}

			connectionParametersTextBox.Text = connectionBuilder.ToString();

			// A missing signal level is passed as an empty string instead of null.
			Support.DrawWiFiState(wifiSignalQualityPictureBox, wifiSignalLevel.Value ?? "", MinimalCorrectSignalState,
				 MaximalCorrectSignalState);


			// The storage usage row is shown only when the device supports the property, so
			// devices without it do not show an empty row.
			if (protectedStorageUsedCapacity.Exists) {
				ShowBasicInformationProtectedStorageUsageControls();
			}
			else {
				HideBasicInformationProtectedStorageUsageControls();
			}

			Support.DisplayUsageState(protectedStorageUsedCapacityTextBox, 
				protectedStorageUsedCapacityPictureBox, protectedStorageUsedCapacity.Value);


			DisplayResult(result);
		}

		/// <summary>
		/// Restores the storage usage row to the height of row 0. A non-zero height means the row
		/// is already visible, and the method returns early.
		/// </summary>
		void ShowBasicInformationProtectedStorageUsageControls()
		{
			int topRowPanelIndex = basicInformationsTableLayoutPanel
				.GetRow(protectedStorageUsedCapacityLabel);

			if (!Support.IsZero(basicInformationsTableLayoutPanel
			.RowStyles[topRowPanelIndex].Height))
				return;

			protectedStorageUsedCapacityLabel.Visible = true;
			protectedStorageUsedCapacityTextBox.Visible = true;
			protectedStorageUsedCapacityPictureBox.Visible = true;
			basicInformationsTableLayoutPanel.RowStyles[topRowPanelIndex].Height 
				= basicInformationsTableLayoutPanel.RowStyles[0].Height;
		}

		/// <summary>
		/// Collapses the storage usage row on the basic information tab to zero height and hides
		/// its controls. An already zero height makes the call a no-op.
		/// </summary>
		void HideBasicInformationProtectedStorageUsageControls()
		{
			int topRowPanelIndex = basicInformationsTableLayoutPanel
				.GetRow(protectedStorageUsedCapacityLabel);

			if (Support.IsZero(basicInformationsTableLayoutPanel
			.RowStyles[topRowPanelIndex].Height))
				return;

			protectedStorageUsedCapacityLabel.Visible = false;
			protectedStorageUsedCapacityTextBox.Visible = false;
			protectedStorageUsedCapacityPictureBox.Visible = false;
			basicInformationsTableLayoutPanel.RowStyles[topRowPanelIndex].Height = 0f;
		}


		void ReadDateTimeButton_Click(
			object sender,
			EventArgs e)
		{
			// When a value is returned, it is shown together with the result. Otherwise the
			// time-read-failed text is shown.
			var result = worker.ReadCurrentTime(out DateTime? ret);
			if( ret.HasValue ) {
				DisplayResult(result, "ReadDateAndTime",
					 ret.Value);
			}
			else 
				DisplayResult(result, "TimeReadFailed");
		}

		/// <summary>
		/// Reads the financial settings into the check boxes and the currency position combo box.
		/// </summary>
		void ReadFinancialSettingsButton_Click(
			object sender,
			EventArgs e)
		{
			// Payment registration can be absent on some devices. When it is absent, its check box
			// is put into the obsolete state instead of showing a value.
			PropertyOperationDefinition registrationPropertyAssociation = new PropertyOperationDefinition(EFoxProperty.PaymentsRegistration)
					{ PossibleAbsence = true };
			PropertyOperationDefinition vatSummaryPrintingPropertyAssociation = new PropertyOperationDefinition(EFoxProperty.VatSummaryPrinting);
			PropertyOperationDefinition autoDrawerOpeningPropertyAssociation = new PropertyOperationDefinition(EFoxProperty.AutomaticDrawerOpening);
			PropertyOperationDefinition currSymbolPositionPropertyAssociation = new PropertyOperationDefinition(EFoxProperty.CurrSymbolPosition);
			PropertyOperationDefinition[] props = new PropertyOperationDefinition[] {
				registrationPropertyAssociation,
				vatSummaryPrintingPropertyAssociation,
				autoDrawerOpeningPropertyAssociation,
				new PropertyOperationDefinition(EFoxProperty.CurrSymbol, currencySymbolTextBox),
				currSymbolPositionPropertyAssociation
			};

			var result = worker.ProcessProperties(props);
			// Only a cancelled operation leaves the controls untouched. Other failures still
			// update them from whatever values were returned, and then report the result.
			if ( result.Status == CommunicationStatus.Cancelled) {
				return;
			}

			if ( registrationPropertyAssociation.Exists ) {
				paymentRegistrationCheckBox.Enabled = true;
				SetCheckBoxValue(paymentRegistrationCheckBox,
					registrationPropertyAssociation.Value);
			}
			else {
				SetCheckBoxObsoleteState(paymentRegistrationCheckBox);
			}

			SetCheckBoxValue(vatSummaryPrintingCheckBox, vatSummaryPrintingPropertyAssociation.Value);
			SetCheckBoxValue(automaticDrawerOpeningCheckBox, autoDrawerOpeningPropertyAssociation.Value);
			Support.SetComboBoxValue(currencySymbolPositionComboBox, currSymbolPositionPropertyAssociation.Value);

			DisplayResult(result);
		}

		/// <summary>
		/// Reads the device log and saves it as a .log.json file that the user chooses.
		/// </summary>
		void ReadFiscalPrinterLogButton_Click(
			object sender,
			EventArgs e)
		{
			FiscalPrinterLogData logData = new FiscalPrinterLogData(translator.UnderlyingTranslator);
			CommunicationResult result = worker.ReadFiscalPrinterLog(logData);
			// Failures other than an application error are reported and stop the handler. An
			// application error still lets the log data read so far be saved.
			if ( result.Status != CommunicationStatus.OK && ! result.HasOnlyApplicationErrors() ) {
				DisplayResult(result);
				return;
			}
			
			using ( SaveFileDialog dialog = new SaveFileDialog() ) {
				var fileNamePattern = translator.GetText("LogFileNamePattern");
				// The translated pattern is formatted with the device's unique number and the
				// current time, and the double extension is appended.
				dialog.FileName = string.Format(Support.UserCulture, fileNamePattern, logData.UniqueNumber, DateTime.Now) + ".log.json";
				dialog.AddExtension = true;
				dialog.DefaultExt = ".log.json";
				dialog.SupportMultiDottedExtensions = true;
				dialog.OverwritePrompt = true;
				dialog.Filter = translator.GetText("EFoxLogFile") + "|*.log.json";

				DialogResult dr = dialog.ShowDialog();
				if (dr != DialogResult.OK)
					return;
				logData.Save(dialog.FileName);
			}
			// After a successful save, an application error is reported only once the file has
			// been written. Cancelling the save dialog returns before this point, so nothing is
			// reported.
			if ( ! result.HasOnlyApplicationErrors() ) {
				return;
			}
			DisplayResult(result);
		}

		/// <summary>
		/// Reads bitmap memory figures and shows free space, total size, width and the used share
		/// of memory.
		/// </summary>
		void ReadImageInformationsButton_Click(
			object sender, 
			EventArgs e)
		{
			var bitmapWidth = new PropertyOperationDefinition(EFoxProperty.BitmapWidth);
			var totalSize = new PropertyOperationDefinition(EFoxProperty.BitmapMemorySize);
			var freeSpace = new PropertyOperationDefinition(EFoxProperty.BitmapMemoryFreeSpace);
			var props = new[] { bitmapWidth, freeSpace, totalSize };
			var result = worker.ProcessProperties(props);
			if ( result.Status == CommunicationStatus.OK ) {
				Support.FormatNumericValue(
					bitmapFreeSizeTextBox, 
					freeSpace.Value, 
					"N0", 
					" B", 
					out int availableSpace
				);

				Support.FormatNumericValue(
					bitmapTotalSizeTextBox, 
					totalSize.Value, 
					"N0", 
					" B", 
					out int fullSpace
				);

				Support.FormatNumericValue(
					bitmapWidthTextBox, 
					bitmapWidth.Value, 
					"N0", 
					"", 
					out int width
				);

				// The used share is (total − free) / total. For example, with 10,000 B total and
				// 2,500 B free, (10,000 − 2,500) / 10,000 = 0.75, which the P1 format shows as
				// 75.0 percent.
				var usedPercents = (decimal)( fullSpace - availableSpace ) / fullSpace;
				bitmapUsedPercentTextBox.Text = Support.FormatToUserString(usedPercents, "P1");
			}
			else {
				bitmapFreeSizeTextBox.Clear();
				bitmapTotalSizeTextBox.Clear();
				bitmapWidthTextBox.Clear();
				bitmapUsedPercentTextBox.Clear();
			}
			DisplayResult(result);
		}

		void ReadLicensesButton_Click(
			object sender, 
			EventArgs e)
		{
			var result = worker.ReadLicenses(out EFoxLicenceData[] licensesData);
			// The license list is rendered as HTML only when the worker returned data. Otherwise
			// the browser document text is set to null.
			licensesWebBrowser.DocumentText = licensesData != null
				? LicensesSupport.ToHtml(licensesData, translator) : null;

			// The null-conditional Count makes a missing error list compare unequal to 1, so the
			// indexing that follows only runs when exactly one error exists. A single error with
			// code 106 tied to the LicenceCount property shows the licenses-not-supported text
			// instead of the generic result.
			bool lowVersionDetected = ( result.ErrorList?.Count == 1 )
				&& ( result.ErrorList[0].ErrorCode == 106 )
				&& ( result.ErrorList[0].UserValue
					is Telbetec.FiscalPrinterComm.EFoxProperty.LicenceCount );
			if ( lowVersionDetected ) {
				string message = translator.GetText("LicensesAreNotSupported");
				messageBox.DisplayErrorMessage(message);
			}
			else {
				DisplayResult(result);
			}
		}

		/// <summary>
		/// Reads status properties and maps each one onto its state text box. The error code and
		/// text are read together with the states.
		/// </summary>
		void ReadPrinterStatesButton_Click(
			object sender,
			EventArgs e)
		{
			var printerState = new PropertyOperationDefinition(EFoxProperty.PrinterState);
			var fiscalState = new PropertyOperationDefinition(EFoxProperty.FiscalState);
			var dayOpenedState = new PropertyOperationDefinition(EFoxProperty.DayOpened);
			var modeState = new PropertyOperationDefinition(EFoxProperty.TrainingModeActive);
			var receiptState = new PropertyOperationDefinition(EFoxProperty.FiscalReceiptType);
			var coverOpenState = new PropertyOperationDefinition(EFoxProperty.CoverOpen);
			var recEmptyState = new PropertyOperationDefinition(EFoxProperty.RecEmpty);
			var recNearEndState = new PropertyOperationDefinition(EFoxProperty.RecNearEnd);
			var errorCodeProperty = new PropertyOperationDefinition(EFoxProperty.ErrorExtension);
			var errorTextProperty = new PropertyOperationDefinition(EFoxProperty.ErrorString);
			var protectedStorageUsedCapacityProperty = new PropertyOperationDefinition(EFoxProperty.ProtectedStorageUsage) { PossibleAbsence = true };

			PropertyOperationDefinition[] props =
				new[] {
						errorCodeProperty, errorTextProperty,
						printerState, fiscalState, dayOpenedState,
						modeState, receiptState, coverOpenState,
						recEmptyState, recNearEndState, protectedStorageUsedCapacityProperty
					};
			
			var result = worker.ProcessProperties(props);
			// The three branches decide, from the error code and the error text, what goes into
			// the details box. Without an error code the box is cleared; with one, the error text
			// is shown, or the code itself when there is no text.
			if ( ! ErrorInformation.IsErrorCode(errorCodeProperty.Value) ) {
				printerErrorDetailsTextBox.Clear();
			}
			else if ( string.IsNullOrEmpty(errorTextProperty.Value) ) {
				printerErrorDetailsTextBox.Text = "[" + errorCodeProperty.Value + "]";
			}
			else {
				printerErrorDetailsTextBox.Text = errorTextProperty.Value;
			}

			// The receipt type is shown only while the printer state reports an open receipt.
			// Otherwise its box is cleared.
			if ( Support.IsReceiptOpen(printerState.Value) ) {
				SetPrinterStateValues(receiptState, this.fiscalReceiptTypeTextBox);
			}
			else {
				this.fiscalReceiptTypeTextBox.Clear();
			}
			SetPrinterStateValues(printerState, this.printerStateTextBox);
			SetPrinterStateValues(fiscalState, this.fiscalStateTextBox);
			SetPrinterStateValues(dayOpenedState, this.dayOpenedStateTextBox);
			SetPrinterStateValues(modeState, this.trainingModeActiveStateTextBox);
			SetPrinterStateValues(coverOpenState, this.coverOpenStateTextBox);
			SetPrinterStateValues(recEmptyState, this.receiptPaperEmptyStateTextBox);
			SetPrinterStateValues(recNearEndState, this.receiptPaperNearEndTextBox);
			// The servicing storage row is shown only when the device returned a non-blank usage
			// value.
			if ( string.IsNullOrWhiteSpace(protectedStorageUsedCapacityProperty.Value) ) {
				HideServicingProtectedStorageUsedCapacityControls();
			}
			else {
				ShowServicingProtectedStorageUsedCapacityControls();

				Support.DisplayUsageState(protectedStorageUsedCapacityServicingTextBox,
					protectedStorageUsedCapacityServicingPictureBox, 
					protectedStorageUsedCapacityProperty.Value);
			}
			DisplayResult(result);
		}

		/// <summary>
		/// Sends the eKasa registration request or the cloud send request, depending on the button
		/// clicked. Each request has its own progress text and its own not-supported text.
		/// </summary>
		void RegisterUnsentMessagesButton_Click(
			object sender,
			EventArgs e)
		{
			SimpleProgressRequest request;
			string notSupportedText;
			if ( sender == eKasaRegisterUnsentMessagesButton ) {
				request = new SimpleProgressRequest(
						SimpleCommand.RegisterUnsentDataMessages,
						"RegisteringMessages");
				notSupportedText = translator.GetText("RegisterUnsentMessagesIsNotSupported");
			}
			else if ( sender == cloudSendUnsentMessagesButton ) {
				request = new SimpleProgressRequest(
						SimpleCommand.SendCloudMessages, "SendingMessagesToBiServer");
				notSupportedText = translator.GetText("SendMessagesToBiServerIsNotSupported");
			}
			else {
				// Any other sender is treated as a programming error and throws an
				// ArgumentException with the translated text.
				notSupportedText = translator.GetText("UnexpectedCommandExecuted");
				throw new ArgumentException(notSupportedText, nameof( sender ));
			}

			var result = worker.SendUnsentMessages(request);

			// A single error with code 406 shows the request's own not-supported message in place
			// of the generic result display.
			bool lowVersionDetected = ( result.ErrorList?.Count == 1 )
				&& ( result.ErrorList[0].ErrorCode == 406 );
			if ( lowVersionDetected ) {
				messageBox.DisplayErrorMessage(notSupportedText);
			}
			else {
				DisplayResult(result);
			}
		}
	}
}
