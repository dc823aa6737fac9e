/*
 * Checks the fiscal settings and the switch to fiscal mode through the window. Device state
 * outlives a window: values written through one Ui are read back by the next, and fiscal mode set
 * through one window is found by the next. The fiscal-mode test answers the program's question
 * from ui.Answers, and the question it answers is itself recorded as a message. It reaches private
 * fields of the confirmation form by reflection through Field.
 */
namespace Telbetec.FiscalPrinterService.Tests
{
	using System.Reflection;
	using System.Windows.Forms;
	using Telbetec.FiscalPrinterComm;
	using Xunit;

	public class FiscalTests
	{
		[Fact]
		public void FinancialSettingsAreReadChangedWrittenAndReadBack()
		{
			using (var ui = new Ui())
			{
				ui.Click("readFinancialSettingsButton");
				Assert.Equal("EUR", ui.Text("currencySymbolTextBox"));
				Assert.Equal("After the amount", ui.Text("currencySymbolPositionComboBox"));
				Assert.False(ui.Get<CheckBox>("paymentRegistrationCheckBox").Checked);
				Assert.True(ui.Get<CheckBox>("vatSummaryPrintingCheckBox").Checked);

				ui.Get<CheckBox>("paymentRegistrationCheckBox").Checked = true;
				ui.Get<CheckBox>("vatSummaryPrintingCheckBox").Checked = false;
				ui.Click("writeFinancialSettingsButton");
				// Writing adds exactly one message, the success text.
				Assert.Equal("The settings were written to the printer.", Assert.Single(ui.Messages));
			}

			using (var ui = new Ui())
			{
				ui.Click("readFinancialSettingsButton");
				Assert.True(ui.Get<CheckBox>("paymentRegistrationCheckBox").Checked);
				Assert.False(ui.Get<CheckBox>("vatSummaryPrintingCheckBox").Checked);
				// Automatic drawer opening was not touched above, so it must still read true.
				Assert.True(ui.Get<CheckBox>("automaticDrawerOpeningCheckBox").Checked);
			}
		}

		[Fact]
		public void FiscalModeIsSetOnlyAfterConfirmationAndOnlyOnce()
		{
			// The device is connected here so that its identification properties can be emptied
			// and set again between clicks.
			FiscalPrinter.TryConnectUsb("/dev/ttyS0", out var device, out _, out _, out _);
			using (device)
			using (var ui = new Ui())
			{
				ui.Click("readInitialisationSettingsButton");
				Assert.Equal("12345678", ui.Text("identificationDataIcoTextBox"));

				// Without identification data the program asks the critical question.
				foreach (var property in new[] { EFoxProperty.Ico, EFoxProperty.Icdph, EFoxProperty.Dic })
					device.SetProperty(property, string.Empty);
				// With Ico, Icdph and Dic all empty, the program asks a question; the queued No
				// answers it, the question is the single message, and the printer stays not
				// fiscal.
				ui.Answers.Enqueue(DialogResult.No);
				ui.Click("setFiscalModeButton");
				Assert.Contains("cannot be undone", Assert.Single(ui.Messages));
				ui.Click("readPrinterStatesButton");
				Assert.Equal("Not fiscal", ui.Text("fiscalStateTextBox"));

				// With it, the data are shown for confirmation; cancelling changes nothing.
				device.SetProperty(EFoxProperty.Ico, "12345678");
				FiscalModeInformations shown = null;
				// Records the form when it is a FiscalModeInformations and returns false for it;
				// any other form gives true.
				ui.OnForm = form => (shown = form as FiscalModeInformations) == null;
				ui.Click("setFiscalModeButton");
				Assert.NotNull(shown);
				ui.Click("readPrinterStatesButton");
				Assert.Equal("Not fiscal", ui.Text("fiscalStateTextBox"));

				ui.OnForm = form =>
				{
					// The confirm button starts disabled and is enabled by ticking the
					// correct-values box; its click then switches the printer to fiscal mode.
					var confirm = (Button)Field(form, "confirmButton");
					Assert.False(confirm.Enabled);
					((CheckBox)Field(form, "correctValuesCheckBox")).Checked = true;
					confirm.PerformClick();
					return true;
				};
				ui.Click("setFiscalModeButton");
				ui.Click("readPrinterStatesButton");
				Assert.Equal("Fiscal", ui.Text("fiscalStateTextBox"));
				ui.Click("readInitialisationSettingsButton");
				// Once the printer is fiscal, reading the initialisation settings disables the set
				// button.
				Assert.False(ui.Get<Button>("setFiscalModeButton").Enabled);
			}

			using (var ui = new Ui())
			{
				// A new window reaches the same device, so the program reports that fiscal mode is
				// already set.
				ui.Click("setFiscalModeButton");
				Assert.Equal("The printer is already in fiscal mode.", Assert.Single(ui.Messages));
			}
		}

		/// <summary>
		/// Reads a private instance field of the form by its name. GetField returns null for an
		/// unknown name, so a wrong name ends in a NullReferenceException.
		/// </summary>
		private static object Field(Form form, string name) =>
			form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
	}
}
