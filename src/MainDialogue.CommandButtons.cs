/*
 * Click handlers for the main window's command buttons. Each turns control values into a request
 * (property operations, a simple command, a time or an image), runs it through this.worker and
 * shows the returned CommunicationResult with DisplayResult, or a chosen error through
 * this.messageBox. Where several buttons share a handler, the sender decides the request, and user
 * texts come from this.translator by code.
 */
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

		#region Event handlers

		#region Command button click handlers

		/// <summary>
		/// Serves the eKasa and the cloud unsent-message buttons. Each reads one count into its own
		/// text box and has its own not-supported text.
		/// </summary>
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
				// Unlike the other handlers here, an unknown sender throws instead of returning.
				throw new ArgumentException(unsupportedErrorText, "sender");
			}

			Communication.CommunicationResult result = this.worker.ProcessProperties(operations);

			// Exactly one error with code 106 shows the button's own not-supported text. A null
			// error list, other codes or several errors go to DisplayResult.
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

		private void SetDateTimeButton_Click(object sender, EventArgs e)
		{
			DateTime dateTime;
			// With the computer option the clock is read at the click. Otherwise the picked date
			// and the picked time are merged into one local time.
			if (this.setComputerDateTimeRadioButton.Checked)
			{
				dateTime = DateTime.Now;
			}
			else
			{
				bool successful = ConvertTime.TryMergeDateAndTimeAsLocalTime(
					this.dateDateTimePicker.Value, this.timeDateTimePicker.Value, out dateTime);
				// A failed merge is reported, and nothing is sent to the printer.
				if (!successful)
				{
					String errorText = this.translator.GetText("InternalErrorWhenProcessingCustomTime");
					this.messageBox.DisplayErrorMessage(errorText);
					return;
				}
			}

			Communication.CommunicationResult result = this.worker.SetCurrentTime(dateTime);
			// The time sent is handed on so the success text can show it.
			this.DisplayResult(result, "TimeWasSetTo", dateTime);
		}

		/// <summary>
		/// Five buttons share this handler. Each picks a command and a translated message that goes
		/// with it to the worker.
		/// </summary>
		private void SimpleCommandButton_Click(object sender, EventArgs e)
		{
			string startingMessage;
			Telbetec.FiscalPrinterComm.SimpleCommand command;
			if (sender == this.beeperTestButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.SoundImmediate;
				startingMessage = this.translator.GetText("BeepMessage");
			}
			else if (sender == this.paperCutterTestButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.CutPaper;
				startingMessage = this.translator.GetText("CuttingPaper");
			}
			else if (sender == this.printDailyFinancialReportButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.PrintXReport;
				startingMessage = this.translator.GetText("PrintingReport");
			}
			else if (sender == this.sendResetPrinterCommandButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.ResetPrinter;
				startingMessage = this.translator.GetText("ResetPrinter");
			}
			else if (sender == this.storeAllBitmapsButton)
			{
				command = Telbetec.FiscalPrinterComm.SimpleCommand.StoreAllBitmaps;
				startingMessage = this.translator.GetText("StoreAllBitmaps");
			}
			else
			{
				// Unexpected sender
				return;
			}

			Communication.CommunicationResult result = this.worker.SendSimpleCommand(command, startingMessage);
			this.DisplayResult(result);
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

				string confirmQuestion = this.translator.GetText("ClearBitmapImage");
				// No is the default answer, and anything but Yes leaves before the printer is
				// contacted.
				if (this.messageBox.AskExclamationYesNo(confirmQuestion, DialogResult.No) != DialogResult.Yes)
				{
					return;
				}

				// Clearing uses the same call with no image for the chosen index.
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
			// Payment registration is written only from an enabled box with a definite state.
			// Otherwise its definition gets no value, and the value found on the printer is used
			// afterwards.
			bool writePaymentRegistration = this.paymentRegistrationCheckBox.Enabled && (
				this.paymentRegistrationCheckBox.CheckState != CheckState.Indeterminate);

			Communication.PropertyOperationDefinition operationWithPaymentRegistration;
			if (writePaymentRegistration)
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

			// Only this operation is marked PossibleAbsence. Its Exists flag is checked after the
			// call to see whether the printer has the property.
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

			// When the value was only read, the box is enabled and set to what the printer holds.
			if (operationWithPaymentRegistration.Exists && !writePaymentRegistration)
			{
				this.paymentRegistrationCheckBox.Enabled = true;
				SetCheckBoxValue(this.paymentRegistrationCheckBox, operationWithPaymentRegistration.Value);
			}

			// A printer without the property puts the box in its obsolete state, whether the value
			// was written or read.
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
