/*
 * Drives the main window through the Ui helper and checks what its tabs, its messages and the
 * stored settings show. The test that changes device properties connects to the device itself and
 * puts the values back in a finally block, because a later window reads the same device;
 * ReadBasicInformations, for one, expects the SSID 'Shop'. Dialogs the program opens are handled
 * through ui.OnForm. Connection settings chosen in one window are read back by a new
 * ApplicationConfiguration after that window is disposed.
 */
namespace Telbetec.FiscalPrinterService.Tests
{
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using Telbetec.FiscalPrinterComm;
	using Telbetec.FiscalPrinterService.Configuration;
	using Xunit;

	public class ConnectionAndDeviceTests
	{
		/// <summary>
		/// Reading the basic information shows no message, and the connection box joins the SSID,
		/// the IP address and internet access into one line of text.
		/// </summary>
		[Fact]
		public void ReadBasicInformationsFillsTheTabFromTheDevice()
		{
			using (var ui = new Ui())
			{
				ui.Click("readBasicInformationsButton");
				Assert.Empty(ui.Messages);
				Assert.Equal("Telbetec", ui.Text("producerTextBox"));
				Assert.Equal("00012345", ui.Text("serialNumberTextBox"));
				Assert.Equal("3", ui.Text("protocolVersionTextBox"));
				Assert.Equal("SSID: 'Shop', IP: 127.0.0.1, internet is accessible", ui.Text("connectionParametersTextBox"));
			}
		}

		[Fact]
		public void ReadPrinterStatesFillsStatesAndUsage()
		{
			// The out values after the device are discarded; properties set on this device below
			// show up in the window, which the assertions rely on.
			FiscalPrinter.TryConnectUsb("/dev/ttyS0", out var device, out _, out _, out _);
			using (device)
			using (var ui = new Ui())
			{
				ui.Click("readPrinterStatesButton");
				Assert.Empty(ui.Messages);
				Assert.NotEqual(string.Empty, ui.Text("printerStateTextBox"));
				Assert.NotEqual(string.Empty, ui.Text("fiscalStateTextBox"));
				// Reading the states also draws the protected storage usage into the servicing
				// picture box, so it must hold an Image.
				Assert.NotNull(ui.Get<PictureBox>("protectedStorageUsedCapacityServicingPictureBox").Image);

				// The error text is shown while the device reports an error code, and only then.
				try
				{
					device.SetProperty(EFoxProperty.ErrorString, "Paper jam");
					device.SetProperty(EFoxProperty.ErrorExtension, "0x00000012");
					ui.Click("readPrinterStatesButton");
					Assert.Equal("Paper jam", ui.Text("printerErrorDetailsTextBox"));
					device.SetProperty(EFoxProperty.ErrorExtension, "0x00000000");
					ui.Click("readPrinterStatesButton");
					Assert.Equal(string.Empty, ui.Text("printerErrorDetailsTextBox"));
				}
				finally
				{
					// Both properties go back to empty so that later reads of the states find no
					// error text.
					device.SetProperty(EFoxProperty.ErrorString, string.Empty);
					device.SetProperty(EFoxProperty.ErrorExtension, string.Empty);
				}
			}
		}

		[Fact]
		public void CustomDateTimeIsSetAndReadBackAndAnEarlyDateIsRefused()
		{
			using (var ui = new Ui())
			{
				// The date and the time come from two pickers: the date picker gets only the date
				// part, and the time picker gets the whole value.
				var custom = new DateTime(2030, 5, 6, 7, 8, 0);
				ui.Get<DateTimePicker>("dateDateTimePicker").Value = custom.Date;
				ui.Get<DateTimePicker>("timeDateTimePicker").Value = custom;
				ui.Get<RadioButton>("setCustomDateTimeRadioButton").Checked = true;
				ui.Click("setDateTimeButton");
				ui.Click("readDateTimeButton");
				// Setting and then reading leave one message each, and the second must hold the
				// start of the custom value formatted in Support.UserCulture.
				Assert.Equal(2, ui.Messages.Count);
				Assert.Contains(custom.ToString(Support.UserCulture).Substring(0, 10), ui.Messages[1]);

				// Checking the other radio button first makes the later check of the custom one a
				// real change of state, since setting Checked to the value it already has raises
				// no CheckedChanged event.
				ui.Get<RadioButton>("setComputerDateTimeRadioButton").Checked = true;
				ui.Get<DateTimePicker>("dateDateTimePicker").Value = new DateTime(2018, 12, 31);
				ui.Get<RadioButton>("setCustomDateTimeRadioButton").Checked = true;
				// An early date entered while the custom option is selected keeps the set button
				// disabled.
				Assert.False(ui.Get<Button>("setDateTimeButton").Enabled);
			}
		}

		[Fact]
		public void SerialConnectionAsksForThePortBeforeTheJob()
		{
			using (var ui = new Ui(CommunicationType.RS232))
			{
				var asked = 0;
				// Counts each form the program opens and cancels it; the port dialog must appear
				// once, and the read must then leave the producer box empty.
				ui.OnForm = form =>
				{
					asked++;
					form.DialogResult = DialogResult.Cancel;
					return true;
				};
				ui.Click("readBasicInformationsButton");
				Assert.Equal(1, asked);
				Assert.Equal(string.Empty, ui.Text("producerTextBox"));
			}
		}

		[Fact]
		public void DeviceErrorIsShownWithItsTextAndSuccessWithItsMessage()
		{
			using (var ui = new Ui())
			{
				// Two end-of-receipt commands in a row: the second is refused by the device, its
				// error text reaches the second message, and the states read afterwards still
				// report Ready.
				ui.Click("sendEndFiscalReceiptCommandButton");
				ui.Click("sendEndFiscalReceiptCommandButton");
				Assert.Equal(2, ui.Messages.Count);
				Assert.Contains("The command is not allowed in the printer's state.", ui.Messages[1]);
				ui.Click("readPrinterStatesButton");
				Assert.Equal("Ready", ui.Text("printerStateTextBox"));
			}
		}

		[Fact]
		public void ConnectionSettingsAreStoredForTheNextStart()
		{
			using (var ui = new Ui())
			{
				// Fills the port settings dialog as a user would. Controls.Find with true also
				// searches nested containers, and Single throws unless exactly one control has the
				// name. Speed index 1 is expected to be stored as 19200, and port index 0 as a
				// /dev/tty path.
				ui.OnForm = form =>
				{
					var settings = (PortSettings)form;
					settings.Controls.Find("rs232ConnectionRadioButton", true).OfType<RadioButton>().Single().Checked = true;
					settings.Controls.Find("serialPortComboBox", true).OfType<ComboBox>().Single().SelectedIndex = 0;
					settings.Controls.Find("serialSpeedComboBox", true).OfType<ComboBox>().Single().SelectedIndex = 1;
					settings.Controls.Find("okButton", true).OfType<Button>().Single().PerformClick();
					return true;
				};
				ui.Get<ToolStripMenuItem>("connectionSettingsToolStripMenuItem").PerformClick();
			}

			// A fresh ApplicationConfiguration, made after the window is disposed, must already
			// see the chosen connection.
			using (var next = new ApplicationConfiguration())
			{
				Assert.Equal(CommunicationType.RS232, next.ConnectionType);
				Assert.Equal(19200, next.SerialSpeed);
				Assert.StartsWith("/dev/tty", next.SerialPort);
			}
		}

		[Fact]
		public void AboutShowsTheVersionAndExitClosesTheWindow()
		{
			using (var ui = new Ui())
			{
				string shown = null;
				ui.OnForm = form =>
				{
					// Joins the texts of the labels placed directly on the opened form with '|' so
					// the version can be searched in one string; Controls holds only direct
					// children, and OfType skips anything that is not a Label.
					shown = string.Join("|", form.Controls.OfType<Label>().Select(l => l.Text));
					return false;
				};
				ui.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();
				Assert.Contains("version 1.0", shown);
				// Exit must hide the main window, which Visible then reports.
				ui.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
				Assert.False(ui.Main.Visible);
			}
		}
	}
}
