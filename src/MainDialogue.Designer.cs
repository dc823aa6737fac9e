using System;
using System.Drawing;
using System.Windows.Forms;

using Telbetec.FiscalPrinterService.CustomControls;
using Telbetec.FiscalPrinterService.Properties;

namespace Telbetec.FiscalPrinterService
{
	/// <summary>
	/// MainDialogue.
	/// </summary>
	internal sealed partial class MainDialogue: Form, Communication.ITranslationSource
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Event handlers

		#region Command button click handlers

		private void RetrieveUnsentMessageCountButton_Click(object sender, EventArgs e)
		{
			Communication.PropertyOperationDefinition[] operations = new Communication.PropertyOperationDefinition[1];

			string unsupportedErrorText;
			if (sender == this.eKasaRetrieveUnsentMessageCountButton)
			{
				operations[0] = new Communication.PropertyOperationDefinition(
					Telbetec.FiscalPrinterComm.EFoxProperty.UnsentDataMessagesCount, this.eKasaCountOfUnsentMessagesTextBox);

				unsupportedErrorText = this.translator.GetText("CountOfUnsentEkasaMessagesIsNotSupported");
			}
			else if (sender == this.cloudRetrieveUnsentMessageCountButton)
			{
				operations[0] = new Communication.PropertyOperationDefinition(
					Telbetec.FiscalPrinterComm.EFoxProperty.UnsentCloudMessagesCount,
					this.cloudCountOfUnsentMessagesTextBox);

				unsupportedErrorText = this.translator.GetText("CountOfUnsentCloudMessagesIsNotSupported");
			}
			else
			{
				unsupportedErrorText = this.translator.GetText("UnexpectedCommandExecuted");
				throw new ArgumentException(unsupportedErrorText, "sender");
			}

			Communication.CommunicationResult result = this.worker.ProcessProperties(operations);

			bool errorToDisplay = result.ErrorList?.Count == 1 && result.ErrorList[0].ErrorCode == 106;
			if (errorToDisplay)
			{
				this.messageBox.DisplayErrorMessage(unsupportedErrorText);
			}
			else
			{
				this.DisplayResult(result);
			}
		}

		private void SendEndFiscalReceiptCommandButton_Click(object sender, EventArgs e)
		{
			this.DisplayResult(this.worker.EndFiscalReceipt(), "EndFiscalReceiptMessage");
		}

		private void SetDateTimeButton_Click(object sender, EventArgs e)
		{
			DateTime dateTime;
			if (this.setComputerDateTimeRadioButton.Checked)
			{
				dateTime = DateTime.Now;
			}
			else
			{
				bool successful = ConvertTime.TryMergeNumbersAsLocalTime(
					this.dateDateTimePicker.Value, this.timeDateTimePicker.Value, out dateTime);
				if (!successful)
				{
					String errorText = this.translator.GetText("InternalErrorWhenProcessingCustomTime");
					this.messageBox.DisplayErrorMessage(errorText);
					return;
				}
			}

			Communication.CommunicationResult result = this.worker.SetCurrentTime(dateTime);
			this.DisplayResult(result, "TimeWasSetTo", dateTime);
		}

		private void SetPrinterStateValues(Communication.PropertyOperationDefinition property, TextBox textBox)
		{
			string textPattern;
			if (this.translator.UnderlyingTranslator.TryGetTextTranslationPattern(
				"PropertyConvert", property.Property.ToString(), property.Value, out textPattern))
			{
				// Value has been translated using a case-by-case translation table - convert and display the value with potential additional content.
				textBox.Text = string.Format(Support.UserCulture, textPattern, property.Value);
				return;
			}

			bool translatedPropertyValue;
			if (Communication.FiscalPrinterLogData.GetBooleanProperty(property.Property, property.Value,
					out translatedPropertyValue))
			{
				// The value could have been interpreted as one of the specified boolean values.

				string textName = translatedPropertyValue ? "PropertyStateTrue" : "PropertyStateFalse";

				string translatedValue;
				if (this.translator.TryGetText(textName, out translatedValue))
				{
					textBox.Text = translatedValue;
					return;
				}
			}

			// For any other value, display the result as received. 
			textBox.Text = property.Value;
		}

		private void SetTextLogoLinesButton_Click(object sender, EventArgs e)
		{
			String successMessage;
			TextBox[] textBoxes;
			Telbetec.FiscalPrinterComm.TextLogoType logoType;
			if (sender == this.setHeaderLinesButton)
			{
				textBoxes = this.headerLogoLines;
				logoType = Telbetec.FiscalPrinterComm.TextLogoType.Header;
				successMessage = "HeaderWasSet";
			}
			else if (sender == this.setTrailerLinesButton)
			{
				textBoxes = this.trailerLogoLines;
				logoType = Telbetec.FiscalPrinterComm.TextLogoType.Trailer;
				successMessage = "TrailerWasSet";
			}
			else
			{
				// Unexpected sender
				return;
			}

			String[] newTextLogoLines = new string[textBoxes.Length];
			for (int i = 0; i < newTextLogoLines.Length; ++i)
			{
				newTextLogoLines[i] = textBoxes[i].Text;
			}

			Communication.CommunicationResult result = this.worker.SetLogoLine(logoType, newTextLogoLines);
			this.DisplayResult(result, successMessage);
		}

		private void ShowServicingProtectedStorageUsedCapacityControls()
		{
			int row = this.basicInformationsTableLayoutPanel.GetRow(
				this.protectedStorageUsedCapacityServicingLabel);

			if (!Support.IsZero(this.servicingInformationsTableLayoutPanel.RowStyles[row].Height))
			{
				return;
			}

			// Zobrazení jednotlivých položek
			this.protectedStorageUsedCapacityServicingLabel.Visible = true;
			this.protectedStorageUsedCapacityServicingTextBox.Visible = true;
			this.protectedStorageUsedCapacityServicingPictureBox.Visible = true;

			this.servicingInformationsTableLayoutPanel.RowStyles[row].Height =
				this.servicingInformationsTableLayoutPanel.RowStyles[0].Height;
		}

		private void ScheduledServiceDateDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			// Aktivace/deaktivace ovládacích prvků pro nastavení plánovaného času 
			this.scheduledServiceTimeDateTimePicker.Enabled = this.scheduledServiceDateDateTimePicker.Checked;
			this.scheduledServiceSetDateButton.Enabled = this.scheduledServiceDateDateTimePicker.Checked;
		}

		private void SimpleCommandButton_Click(object sender, EventArgs e)
		{
			string startingMessageTextName;
			Telbetec.FiscalPrinterComm.SimpleCommand command;
			if (sender == this.beeperTestButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.SoundImmediate;
				startingMessageTextName = this.translator.GetText("BeepMessage");
			}
			else if (sender == this.paperCutterTestButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.CutPaper;
				startingMessageTextName = this.translator.GetText("CuttingPaper");
			}
			else if (sender == this.printDailyFinancialReportButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.PrintXReport;
				startingMessageTextName = this.translator.GetText("PrintingReport");
			}
			else if (sender == this.sendResetPrinterCommandButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.ResetPrinter;
				startingMessageTextName = this.translator.GetText("ResetPrinter");
			}
			else if (sender == this.storeAllBitmapsButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.StoreAllBitmaps;
				startingMessageTextName = this.translator.GetText("StoreAllBitmaps");
			}
			else
			{
				// Unexpected sender
				return;
			}

			Communication.CommunicationResult result = this.worker.SendSimpleCommand(command, startingMessageTextName);
			this.DisplayResult(result);
		}

		private void SimpleCommandWithQuestionButton_Click(object sender, EventArgs e)
		{
			string startingMessageTextName, questionMessageTextName, successMessageTextName;
			Telbetec.FiscalPrinterComm.SimpleCommand command;
			if (sender == this.updateFirmwareButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.UpdateFirmware;

				questionMessageTextName = this.translator.GetText("StartUpdateQuestion");
				startingMessageTextName = this.translator.GetText("UpdatingFirmware");
				successMessageTextName = "UpdateStarted";
			}
			else if (sender == this.executeDailyReportButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.PrintZReport;
				questionMessageTextName = this.translator.GetText("ExecuteFinancialReport");
				startingMessageTextName = this.translator.GetText("PrintingReport");
				successMessageTextName = null;
			}
			else
			{
				// Unexpected sender
				return;
			}

			if (this.messageBox.AskExclamationYesNo(questionMessageTextName, DialogResult.No) != DialogResult.Yes)
			{
				return;
			}

			Communication.CommunicationResult result = this.worker.SendSimpleCommand(command, startingMessageTextName);
			this.DisplayResult(result, successMessageTextName);
		}

		private void TextLogoParameterChanged(object sender, EventArgs e)
		{
			TextBox[] textBoxes;
			CheckBeforeExecutionButton setButton;
			if (this.textLogoTabControl.SelectedTab == this.headerTextLogoTabPage)
			{
				textBoxes = this.headerLogoLines;
				setButton = this.setHeaderLinesButton;
				this.setTrailerLinesButton.Enabled = false;
				if (this.headerLogoLinesUpdated)
				{
					this.setHeaderLinesButton.Enabled = true;
					return;
				}
			}
			else if (this.textLogoTabControl.SelectedTab == this.trailerTextLogoTabPage)
			{
				textBoxes = this.trailerLogoLines;
				setButton = this.setTrailerLinesButton;
				this.setHeaderLinesButton.Enabled = false;
				if (this.trailerLogoLinesUpdated)
				{
					this.setTrailerLinesButton.Enabled = true;
					return;
				}
			}
			else
			{
				// Unexpected value of SelectedTab
				this.setHeaderLinesButton.Enabled = false;
				this.setTrailerLinesButton.Enabled = false;
				return;
			}

			bool enabled = false;
			foreach (TextBox textBox in textBoxes)
			{
				if (!string.IsNullOrWhiteSpace(textBox.Text))
				{
					enabled = true;
				}
			}

			setButton.Enabled = enabled;
		}

		private void UploadImageButton_Click(object sender, EventArgs e)
		{
			Communication.CommunicationResult result;
			string successMessageTextName;
			if (sender == this.uploadImageButton)
			{
				successMessageTextName = "BitmapProgrammed";
				result = this.worker.UploadImage(
					this.imagePictureBox.Image, (int)this.imageIndexNumericUpDown.Value);
			}
			else if (sender == this.clearImageButton)
			{
				successMessageTextName = "BitmapErased";

				string confirmQuestionTextName = this.translator.GetText("ClearBitmapImage");
				if (this.messageBox.AskExclamationYesNo(confirmQuestionTextName, DialogResult.No) != DialogResult.Yes)
				{
					return;
				}

				result = this.worker.UploadImage(null, (int)this.imageIndexNumericUpDown.Value);
			}
			else
			{
				// Unexpected sender
				return;
			}

			this.DisplayResult(result, successMessageTextName);
		}

		private void WriteFiscalSettingsButton_Click(object sender, EventArgs e)
		{
			bool sendEmptyValue = this.paymentRegistrationCheckBox.Enabled && (
				this.paymentRegistrationCheckBox.CheckState != CheckState.Indeterminate);

			Communication.PropertyOperationDefinition operationWithPaymentRegistration;
			if (sendEmptyValue)
			{
				operationWithPaymentRegistration = new Communication.PropertyOperationDefinition(
					Telbetec.FiscalPrinterComm.EFoxProperty.PaymentsRegistration,
					(this.paymentRegistrationCheckBox.Checked) ? "1" : "0");
			}
			else
			{
				operationWithPaymentRegistration = new Communication.PropertyOperationDefinition(
					Telbetec.FiscalPrinterComm.EFoxProperty.PaymentsRegistration);
			}

			operationWithPaymentRegistration.PossibleAbsence = true;

			Communication.PropertyOperationDefinition[] operations = new Communication.PropertyOperationDefinition[] {
				operationWithPaymentRegistration,
				new Communication.PropertyOperationDefinition(
					Telbetec.FiscalPrinterComm.EFoxProperty.VatSummaryPrinting,
					(this.vatSummaryPrintingCheckBox.Checked) ? "1" : "0"),
				new Communication.PropertyOperationDefinition(
					Telbetec.FiscalPrinterComm.EFoxProperty.AutomaticDrawerOpening,
					(this.automaticDrawerOpeningCheckBox.Checked) ? "1" : "0"),
			};

			Communication.CommunicationResult result = this.worker.ProcessProperties(operations);

			if (operationWithPaymentRegistration.Exists && !sendEmptyValue)
			{
				this.paymentRegistrationCheckBox.Enabled = true;
				SetCheckBoxValue(this.paymentRegistrationCheckBox, operationWithPaymentRegistration.Value);
			}

			if (!operationWithPaymentRegistration.Exists)
			{
				SetCheckBoxObsoleteState(this.paymentRegistrationCheckBox);
			}

			this.DisplayResult(result, "ConfigurationWasSet");
		}

		#endregion

		#endregion
	}
}
