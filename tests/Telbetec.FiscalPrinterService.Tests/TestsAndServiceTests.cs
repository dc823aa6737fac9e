/*
 * Each test clicks buttons through the Ui helper and checks the printout file, device properties,
 * text boxes, button states and recorded message boxes. Questions take the answers queued in
 * Ui.Answers, and an empty queue accepts, so every refusal must be queued before its click.
 */
namespace Telbetec.FiscalPrinterService.Tests
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;
	using Telbetec.FiscalPrinterComm;
	using Xunit;

	public class TestsAndServiceTests
	{
		[Fact]
		public void PrinterTestsRunAndEachDrawerOpensItsOwn()
		{
			File.Delete(Ui.Paper);
			// The device handle is opened beside the window only to read its DrawerOpened
			// property; the other three results are discarded.
			FiscalPrinter.TryConnectUsb("/dev/ttyS0", out var device, out _, out _, out _);
			using (device)
			using (var ui = new Ui())
			{
				ui.Click("displayTestButton");
				ui.Click("characterPrintTestButton");
				Assert.Empty(ui.Messages);
				var printed = File.ReadAllText(Ui.Paper);
				Assert.Contains("Character print test", printed);
				Assert.Contains("[font Bold, AlternativeFont]" + Environment.NewLine + "Kŕdeľ ďatľov učí koňa žrať kôru.", printed);
				Assert.EndsWith("[font None]" + Environment.NewLine + "----- cut -----" + Environment.NewLine, printed);

				// Opening the second drawer before the first shows that each button sends its own
				// number rather than a fixed one.
				ui.Click("secondDrawerTestButton");
				device.GetProperty(EFoxProperty.DrawerOpened, out string drawer);
				Assert.Equal("2", drawer);
				ui.Click("firstDrawerTestButton");
				device.GetProperty(EFoxProperty.DrawerOpened, out drawer);
				Assert.Equal("1", drawer);

				// A font width that the device does not give as a number is reported as an error.
				var properties = (System.Collections.Generic.Dictionary<EFoxProperty, string>)typeof(FiscalPrinter).GetField("Properties", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
				// An empty width cannot be parsed as a number, so the next print test must fail
				// with a single message instead of printing.
				properties[EFoxProperty.FontBLineLength] = string.Empty;
				try
				{
					ui.Click("characterPrintTestButton");
					Assert.Contains("The value is not valid.", Assert.Single(ui.Messages));
				}
				finally
				{
					// Restored in finally because the table is static and is read by later tests
					// in the same run.
					properties[EFoxProperty.FontBLineLength] = "56";
				}
			}
		}

		[Fact]
		public void CommandsWithAQuestionRunOnlyAfterYes()
		{
			File.Delete(Ui.Paper);
			using (var ui = new Ui())
			{
				// The X report asks no question, so no message is recorded.
				ui.Click("printDailyFinancialReportButton");
				Assert.Empty(ui.Messages);
				Assert.Contains("Report X", File.ReadAllText(Ui.Paper));

				// With No queued the Z report must not reach the printout; the second click,
				// answered Yes, prints it and leaves two recorded questions.
				ui.Answers.Enqueue(DialogResult.No);
				ui.Click("executeDailyReportButton");
				Assert.DoesNotContain("Daily report Z", File.ReadAllText(Ui.Paper));
				ui.Answers.Enqueue(DialogResult.Yes);
				ui.Click("executeDailyReportButton");
				Assert.Equal(2, ui.Messages.Count);
				Assert.Contains("Daily report Z", File.ReadAllText(Ui.Paper));
			}
		}

		[Fact]
		public void ServiceEventsAreReadConfirmedAndReset()
		{
			using (var ui = new Ui())
			{
				// The window takes this tab off when it loads; it is put back to reach its buttons.
				ui.Get<TabControl>("mainTabControl").TabPages.Add(ui.Get<TabPage>("serviceEventsTabPage"));
				// Reading the state fills the message text box and enables the confirm button,
				// which disables itself once confirmed.
				ui.Click("readServiceEventStateButton");
				Assert.Equal("Service check", ui.Text("serviceEventMessageTextBox"));
				Assert.True(ui.Get<Button>("backupBatteryConfirmMessageButton").Enabled);

				ui.Click("backupBatteryConfirmMessageButton");
				Assert.False(ui.Get<Button>("backupBatteryConfirmMessageButton").Enabled);

				// A refused reset keeps the remaining days at 30; an accepted one sets them to
				// 365.
				ui.Answers.Enqueue(DialogResult.No);
				ui.Click("backupBatteryResetIntervalButton");
				Assert.Equal("30", ui.Text("backupBatteryRemainingDaysTextBox"));
				ui.Answers.Enqueue(DialogResult.Yes);
				ui.Click("backupBatteryResetIntervalButton");
				Assert.Equal("365", ui.Text("backupBatteryRemainingDaysTextBox"));

				var date = ui.Get<DateTimePicker>("scheduledServiceDateDateTimePicker");
				date.Value = new DateTime(2031, 3, 4);
				ui.Click("scheduledServiceSetDateButton");
				Assert.Equal(new DateTime(2031, 3, 4), date.Value.Date);
				// Windows raises ValueChanged when the check box is cleared; Mono does not.
				date.Checked = false;
				typeof(DateTimePicker).GetMethod("OnValueChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(date, new object[] { EventArgs.Empty });
				Assert.False(ui.Get<Button>("scheduledServiceSetDateButton").Enabled);
				date.Checked = true;
				date.Value = new DateTime(2020, 3, 4);
				ui.Click("scheduledServiceSetDateButton");
				// The two reset questions were messages 0 and 1, so the refusal of a past date is
				// the third.
				Assert.StartsWith("108: The value is not valid.", ui.Messages[2]);
			}
		}

		[Fact]
		public void UnsentMessagesAreCountedRegisteredAndReported()
		{
			File.Delete(Ui.Paper);
			using (var ui = new Ui())
			{
				// Each count is read, cleared by registering or sending, and read again to confirm
				// it dropped to 0.
				ui.Click("eKasaRetrieveUnsentMessageCountButton");
				Assert.Equal("3", ui.Text("eKasaCountOfUnsentMessagesTextBox"));
				ui.Click("eKasaRegisterUnsentMessagesButton");
				ui.Click("eKasaRetrieveUnsentMessageCountButton");
				Assert.Equal("0", ui.Text("eKasaCountOfUnsentMessagesTextBox"));
				ui.Click("cloudRetrieveUnsentMessageCountButton");
				Assert.Equal("1", ui.Text("cloudCountOfUnsentMessagesTextBox"));
				ui.Click("cloudSendUnsentMessagesButton");
				ui.Click("cloudRetrieveUnsentMessageCountButton");
				Assert.Equal("0", ui.Text("cloudCountOfUnsentMessagesTextBox"));
				Assert.Empty(ui.Messages);

				ui.Get<DateTimePicker>("printUnsentReceiptRangeFromDateDateTimePicker").Value = new DateTime(2026, 12, 1);
				ui.Click("printUnsentReceiptReportButton");
				// The report header must show the chosen from-date at midnight.
				Assert.Contains("Unsent messages 12/01/2026 00:00", File.ReadAllText(Ui.Paper));

				ui.Get<DateTimePicker>("printUnsentReceiptRangeFromDateDateTimePicker").Value = DateTime.Today.AddDays(1);
				// A from-date after today disables the report button without any click.
				Assert.False(ui.Get<Button>("printUnsentReceiptReportButton").Enabled);
			}
		}
	}
}
