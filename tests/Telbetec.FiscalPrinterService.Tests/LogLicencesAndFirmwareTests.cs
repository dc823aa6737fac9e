/*
 * Covers saving the fiscal printer log, listing the licences and the firmware update steps. File
 * names and answers to questions are supplied in advance through ui.FileNames and ui.Answers. The
 * firmware test follows the growing ui.Messages list by index, so each click that adds a message
 * shifts the indexes after it.
 */
namespace Telbetec.FiscalPrinterService.Tests
{
	using System.IO;
	using System.Windows.Forms;
	using Telbetec.FiscalPrinterComm;
	using Telbetec.FiscalPrinterService.Communication;
	using Xunit;

	public class LogLicencesAndFirmwareTests
	{
		[Fact]
		public void FiscalPrinterLogIsSavedToTheChosenFile()
		{
			// A random name in the temp folder keeps runs apart, and the finally block deletes the
			// file.
			var fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".log.json");
			FiscalPrinter.TryConnectUsb("/dev/ttyS0", out var device, out _, out _, out _);
			try
			{
				// A backslash in the SSID checks that the saved JSON escapes it as a double
				// backslash.
				device.SetProperty(EFoxProperty.Ssid, "Shop\\Floor 1");
				using (var ui = new Ui())
				{
					ui.FileNames.Enqueue(fileName);
					ui.Click("readFiscalPrinterLogButton");
					Assert.Empty(ui.Messages);
				}

				var saved = File.ReadAllText(fileName);
				Assert.Contains("\"UniqueNum\"", saved);
				Assert.Contains("\"RecordData\": \"Day opened\"", saved);
				Assert.Contains("Paper roll replaced", saved);
				Assert.Contains("2026-12-02", saved);
				Assert.Contains("\"Ssid\": \"Shop\\\\Floor 1\"", saved);
			}
			finally
			{
				// The SSID goes back to Shop, which ReadBasicInformations expects, before the
				// device is disposed.
				device.SetProperty(EFoxProperty.Ssid, "Shop");
				device.Dispose();
				File.Delete(fileName);
			}
		}

		[Fact]
		public void LicencesAreShownWithoutTheInvalidOne()
		{
			using (var ui = new Ui())
			{
				ui.Click("readLicensesButton");
				Assert.Empty(ui.Messages);
				// Mono's WebBrowser has no engine to hold the page, so the same read is rendered here.
				ui.Get<CommunicationWorker>("worker").ReadLicenses(out var licences);
				// Renders the licences read directly with the window's translator; one licence
				// name must appear in the HTML and another must be left out.
				var html = licences.ToHtml(ui.Get<Atrip.Utilities.TranslateWindowsForm>("translator"));
				Assert.Contains("Cash register", html);
				Assert.DoesNotContain("Restaurant", html);
			}
		}

		[Fact]
		public void FirmwareUpdateIsReadDeferredAndInstalled()
		{
			using (var ui = new Ui())
			{
				ui.Click("getFirmwareUpdateInformationsButton");
				Assert.Equal("A firmware update is available.", Assert.Single(ui.Messages));
				Assert.Equal("2.1.0", ui.Text("firmwareUpdatePrinterVersionTextBox"));
				var deadline = ui.Text("firmwareUpdateRequiredByTextBox");

				// Deferring by 5 adds the second message and disables the defer button. The button
				// stays disabled after the information is read again, while the deadline text
				// changes.
				ui.Get<NumericUpDown>("deferTimeNumericUpDown").Value = 5;
				ui.Click("deferUpdateButton");
				Assert.Equal("The firmware update was deferred.", ui.Messages[1]);
				Assert.False(ui.Get<Button>("deferUpdateButton").Enabled);

				ui.Click("getFirmwareUpdateInformationsButton");
				Assert.NotEqual(deadline, ui.Text("firmwareUpdateRequiredByTextBox"));
				Assert.False(ui.Get<Button>("deferUpdateButton").Enabled);

				// Traced indexes: 0 available, 1 deferred, 2 from the second read, 3 the update
				// question answered Yes, 4 started, 5 no update available.
				ui.Answers.Enqueue(DialogResult.Yes);
				ui.Click("updateFirmwareButton");
				Assert.Equal("The firmware update has started.", ui.Messages[4]);
				ui.Click("getFirmwareUpdateInformationsButton");
				Assert.Equal("No firmware update is available.", ui.Messages[5]);
				// After the update, the basic information shows the new printer firmware and a
				// module firmware version.
				ui.Click("readBasicInformationsButton");
				Assert.Equal("2.1.0", ui.Text("fiscalPrinterFirmareVersionTextBox"));
				Assert.Equal("1.4.0", ui.Text("moduleFirmwareVersionTextBox"));
			}
		}
	}
}
