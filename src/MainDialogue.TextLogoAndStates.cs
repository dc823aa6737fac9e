/*
 * Shows printer property states, sends text logo lines and simple commands, and keeps the related
 * controls enabled or visible on the main form. A property value is looked up in three steps: a
 * translation pattern keyed by property and value, then a true or false state text, then the raw
 * value. Each button handler picks its data by comparing the sender with known buttons, calls the
 * worker, and passes the result to DisplayResult with a translation key. TextLogoParameterChanged
 * enables the set button for the selected tab from the updated flags and from whether any line
 * holds text.
 */
namespace Telbetec.FiscalPrinterService
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Atrip.Utilities;
	using Atrip.Utilities.UserInterface;
	using Telbetec.FiscalPrinterComm;
	using Telbetec.FiscalPrinterService.Communication;
	using Telbetec.FiscalPrinterService.CustomControls;

	internal sealed partial class MainDialogue : Form, ITranslationSource
	{
		private void SetPrinterStateValues(PropertyOperationDefinition property, TextBox textBox)
		{
			string translation;

			// The pattern is formatted with the raw value as argument {0}; for example, the
			// pattern "Level {0}" with the value "3" gives "Level 3".
			if (
				translator.UnderlyingTranslator.TryGetTextTranslationPattern(
					"PropertyConvert",
					property.Property.ToString(),
					property.Value,
					out translation
					)
				)
				textBox.Text = string.Format(Support.UserCulture, translation, property.Value);
			else
			{
				bool booleanValue;
				// This is reached only when no pattern exists, and properties that are not boolean
				// show their raw value.
				if (FiscalPrinterLogData.GetBooleanProperty(property.Property, property.Value, out booleanValue))
				{
					string translationKey = booleanValue ? "PropertyStateTrue" : "PropertyStateFalse";
					string value;
					if (translator.TryGetText(translationKey, out value))
						textBox.Text = value;
					else
						textBox.Text = property.Value;
				}
				else
					textBox.Text = property.Value;
			}
		}

		private void SetTextLogoLinesButton_Click(object sender, EventArgs e)
		{
			string resultKey;
			TextBox[] lines;
			TextLogoType type;

			// Both set buttons share this handler, and any other sender is ignored.
			if (sender == setHeaderLinesButton)
			{
				lines = headerLogoLines;
				type = TextLogoType.Header;
				resultKey = "HeaderWasSet";
			}
			else if (sender == setTrailerLinesButton)
			{
				lines = trailerLogoLines;
				type = TextLogoType.Trailer;
				resultKey = "TrailerWasSet";
			}
			else
				return;

			// Every line box is copied in order, including empty ones, so the worker gets one
			// entry per box.
			string[] texts = new string[lines.Length];
			for (int i = 0; i < texts.Length; i++)
				texts[i] = lines[i].Text;

			CommunicationResult communicationResult = worker.SetLogoLine(type, texts);
			DisplayResult(communicationResult, resultKey);
		}

		private void ShowServicingProtectedStorageUsedCapacityControls()
		{
			int row = servicingInformationsTableLayoutPanel.GetRow(protectedStorageUsedCapacityServicingLabel);
			// A row height of zero marks the row as hidden; any other height means the controls
			// are already shown, so the method returns without changing anything.
			if (!Support.IsZero(servicingInformationsTableLayoutPanel.RowStyles[row].Height))
				return;

			protectedStorageUsedCapacityServicingLabel.Visible = true;
			protectedStorageUsedCapacityServicingTextBox.Visible = true;
			protectedStorageUsedCapacityServicingPictureBox.Visible = true;
			// The revealed row takes the height of the first row.
			servicingInformationsTableLayoutPanel.RowStyles[row].Height =
				servicingInformationsTableLayoutPanel.RowStyles[0].Height;
		}

		private void ScheduledServiceDateDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			// Unchecking the date picker disables both the time picker and the set button.
			scheduledServiceTimeDateTimePicker.Enabled = scheduledServiceDateDateTimePicker.Checked;
			scheduledServiceSetDateButton.Enabled = scheduledServiceDateDateTimePicker.Checked;
		}

		private void SimpleCommandWithQuestionButton_Click(object sender, EventArgs e)
		{
			string question;
			string progressMessage;
			string resultKey;
			SimpleCommand command;

			if (sender == updateFirmwareButton)
			{
				command = SimpleCommand.UpdateFirmware;
				question = translator.GetText("StartUpdateQuestion");
				progressMessage = translator.GetText("UpdatingFirmware");
				resultKey = "UpdateStarted";
			}
			else if (sender == executeDailyReportButton)
			{
				command = SimpleCommand.PrintZReport;
				question = translator.GetText("ExecuteFinancialReport");
				progressMessage = translator.GetText("PrintingReport");
				// The Z report passes a null result key to DisplayResult, unlike the firmware
				// update.
				resultKey = null;
			}
			else
				return;

			// The dialog defaults to No, and any answer other than Yes sends nothing.
			if (messageBox.AskExclamationYesNo(question, DialogResult.No) != DialogResult.Yes)
				return;

			CommunicationResult result = worker.SendSimpleCommand(command, progressMessage);
			DisplayResult(result, resultKey);
		}

		private void TextLogoParameterChanged(object sender, EventArgs e)
		{
			TextBox[] textBoxes;
			CheckBeforeExecutionButton button;

			if (textLogoTabControl.SelectedTab == headerTextLogoTabPage)
			{
				textBoxes = headerLogoLines;
				button = setHeaderLinesButton;
				setTrailerLinesButton.Enabled = false;
				// Once the lines are marked as updated, the button is enabled whatever the boxes
				// contain.
				if (headerLogoLinesUpdated)
				{
					setHeaderLinesButton.Enabled = true;
					return;
				}
			}
			else if (textLogoTabControl.SelectedTab == trailerTextLogoTabPage)
			{
				textBoxes = trailerLogoLines;
				button = setTrailerLinesButton;
				setHeaderLinesButton.Enabled = false;
				if (trailerLogoLinesUpdated)
				{
					setTrailerLinesButton.Enabled = true;
					return;
				}
			}
			else
			{
				setHeaderLinesButton.Enabled = false;
				setTrailerLinesButton.Enabled = false;
				return;
			}

			// The button is enabled when at least one line has text that is not whitespace; if all
			// lines are blank, it stays disabled.
			bool enabled = false;
			foreach (TextBox textBox in textBoxes)
			{
				if (string.IsNullOrWhiteSpace(textBox.Text))
					continue;

				enabled = true;
			}

			button.Enabled = enabled;
		}
	}
}
