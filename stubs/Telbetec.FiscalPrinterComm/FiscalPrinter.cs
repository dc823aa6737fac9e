/*
 * Stand-in for the fiscal printer behind Telbetec.FiscalPrinterComm, written from the program's
 * calls. There is no hardware: one in-memory device per process, shared by every connection, keeps
 * the properties, clock, header and trailer lines, logos, log, licences, firmware update request,
 * inspection requests and unsent messages, so what one job writes the next one reads back. It
 * sends unsent messages and installs the offered firmware update itself. What the device prints is
 * appended to the paper roll file "FiscalPrinterStandIn.paper.txt" in the temporary folder.
 * Calls return 0 on success or one of the error codes listed in ErrorMessages.
 */
namespace Telbetec.FiscalPrinterComm
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;
	using System.IO;
	using System.Linq;

	public sealed class FiscalPrinter : IDisposable
	{
		private const int PropertyDoesNotExist = 106, PropertyIsReadOnly = 107, InvalidValue = 108, NotAllowedInState = 109, BitmapTooLarge = 110,
			InvalidIndex = 111, NotConnected = 200, PortNotFound = 201;

		/// <summary>The device writes the update deadline as day, month, year and time.</summary>
		private const string UpdateDateFormat = "ddMMyyyyHHmmss", CutLine = "----- cut -----";

		private const int MaximalBitmapWidth = 384, MaximalBitmapHeight = 512, LogoCount = 8;

		private static readonly Dictionary<int, string> ErrorMessages = new Dictionary<int, string>
		{
			{ PropertyDoesNotExist, "The property does not exist." },
			{ PropertyIsReadOnly, "The property is read only." },
			{ InvalidValue, "The value is not valid." },
			{ NotAllowedInState, "The command is not allowed in the printer's state." },
			{ BitmapTooLarge, "The bitmap is larger than the printer allows (384 x 512 dots)." },
			{ InvalidIndex, "The index is out of range." },
			{ NotConnected, "The printer is not connected." },
			{ PortNotFound, "The port was not found." }
		};

		private static readonly string[] ReadOnlyProperties =
		{
			"BuildDateTime", "FiscalPrinterFirmwareVersion", "IcmFirmwareVersion", "ManufacturerName", "ProductModelDescription", "ProtocolVersion",
			"SerialNumber", "UniqueNum", "FiscalState", "PrinterState", "LicenceCount", "BitmapMemorySize", "BitmapMemoryFreeSpace", "BitmapWidth",
			"DisplayColumns", "DisplayRows", "FontALineLength", "FontBLineLength", "UnsentDataMessagesCount", "UnsentCloudMessagesCount"
		};

		private static readonly object Device = new object();

		private static readonly Dictionary<EFoxProperty, string> Properties = new Dictionary<EFoxProperty, string>
		{
			{ EFoxProperty.ManufacturerName, "Telbetec" }, { EFoxProperty.ProductModelDescription, "FP-100 (stand-in)" },
			{ EFoxProperty.SerialNumber, "00012345" }, { EFoxProperty.UniqueNum, "88812345678900001" },
			{ EFoxProperty.FiscalPrinterFirmwareVersion, "2.0.4" }, { EFoxProperty.IcmFirmwareVersion, "1.3.0" },
			{ EFoxProperty.ProtocolVersion, "3" }, { EFoxProperty.BuildDateTime, "20260302 101500" },
			{ EFoxProperty.FiscalState, "1" }, { EFoxProperty.PrinterState, "1" }, { EFoxProperty.DayOpened, "0" },
			{ EFoxProperty.TrainingModeActive, "0" }, { EFoxProperty.CoverOpen, "0" }, { EFoxProperty.RecEmpty, "0" },
			{ EFoxProperty.RecNearEnd, "0" }, { EFoxProperty.FiscalReceiptType, "1" }, { EFoxProperty.DrawerOpened, "0" },
			{ EFoxProperty.MediumCoverOpened, "0" }, { EFoxProperty.ErrorString, "" }, { EFoxProperty.ErrorExtension, "" },
			{ EFoxProperty.Ico, "12345678" }, { EFoxProperty.Icdph, "SK2020123456" }, { EFoxProperty.Dic, "2020123456" },
			{ EFoxProperty.CurrSymbol, "EUR" }, { EFoxProperty.CurrSymbolPosition, "2" }, { EFoxProperty.VatSummaryPrinting, "1" },
			{ EFoxProperty.PaymentsRegistration, "0" }, { EFoxProperty.AutomaticDrawerOpening, "1" }, { EFoxProperty.VatIncluded, "1" },
			{ EFoxProperty.TransactionIdPrinting, "0" }, { EFoxProperty.ChangeDue, "Change" },
			{ EFoxProperty.DisplayColumns, "16" }, { EFoxProperty.DisplayRows, "2" },
			{ EFoxProperty.FontALineLength, "42" }, { EFoxProperty.FontBLineLength, "56" },
			{ EFoxProperty.BitmapMemorySize, "65536" }, { EFoxProperty.BitmapWidth, "384" }, { EFoxProperty.HeaderBitmap, "0" },
			{ EFoxProperty.LicenceCount, "2" }, { EFoxProperty.ProtectedStorageUsage, "37" }, { EFoxProperty.SignalLevel, "3" },
			{ EFoxProperty.Ssid, "Shop" }, { EFoxProperty.IcmIpv4Address, "127.0.0.1" }, { EFoxProperty.InternetAccess, "1" },
			{ EFoxProperty.UnsentDataMessagesCount, "3" }, { EFoxProperty.UnsentCloudMessagesCount, "1" },
			{ EFoxProperty.MandatoryFirmwareUpdateDateTime, "15012027020000" }
		};

		private static readonly string[][] TextLogos = { new string[9], new string[9] };

		private static readonly Bitmap[] Logos = new Bitmap[LogoCount + 1];

		private static readonly List<string> Log = new List<string>();

		private static readonly EFoxLicenceData[] Licences =
		{
			new EFoxLicenceData { Index = 1, Name = "Cash register", Active = true, StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2027, 12, 31), StateOnCloud = LicenceStateOnCloud.NotKnown },
			new EFoxLicenceData { Index = 2, Name = "Restaurant", Active = false, Invalid = true, StartDate = new DateTime(2024, 1, 1), EndDate = new DateTime(2025, 1, 1), StateOnCloud = LicenceStateOnCloud.Invalid }
		};

		private static readonly FirmwareUpdateInfo FirmwareUpdate = new FirmwareUpdateInfo { Available = true, Fired = true, PrinterVersion = "2.1.0", IcmVersion = "1.4.0" };

		private static readonly EFoxServiceEventInfo[] Inspections =
		{
			new EFoxServiceEventInfo { Fired = true, Message = "Service check", Description = "The printer asks for its yearly service check." },
			new EFoxServiceEventInfo { Fired = true, BatteryRemainingDays = 30, BatteryLimitValue = 60 },
			new EFoxServiceEventInfo { Fired = false, ScheduledTime = new DateTime(2027, 6, 30, 9, 0, 0) }
		};

		private static TimeSpan clockOffset;

		private static bool receiptOpen = true, nonFiscalOpen;

		private static int progress = 100;

		private bool connected = true;

		static FiscalPrinter()
		{
			Log.Add("Day opened\t\"2026-12-01 08:00:00\"\t1200");
			Log.Add("Daily report Z printed\t\"2026-12-01 20:00:00\"\t43201200");
			Log.Add("Paper roll replaced\t\"2026-12-02 08:00:00\"\t86401200");
			TextLogos[0][0] = "SHOP S.R.O.";
			TextLogos[0][1] = "Main street 1, Bratislava";
			TextLogos[1][0] = "Thank you";
		}

		private FiscalPrinter()
		{
		}

		public string LastCommandSystemException { get; private set; } = string.Empty;

		public static bool TryConnectUsb(string port, out FiscalPrinter printer, out int errorCode, out string errorText, out string systemErrorMessage) =>
			TryConnect(!string.IsNullOrEmpty(port), out printer, out errorCode, out errorText, out systemErrorMessage);

		public static bool TryConnectRS232(string port, int speed, byte linkAddress, out FiscalPrinter printer, out int errorCode, out string errorText, out string systemErrorMessage) =>
			TryConnect(!string.IsNullOrEmpty(port) && speed > 0, out printer, out errorCode, out errorText, out systemErrorMessage);

		/// <summary>No network is used: the host is only checked to be given.</summary>
		public static bool TryConnectTcp(string host, out FiscalPrinter printer, out int errorCode, out string errorText, out string systemErrorMessage) =>
			TryConnect(!string.IsNullOrEmpty(host), out printer, out errorCode, out errorText, out systemErrorMessage);

		public void CloseConnection() => this.connected = false;

		public void Dispose() => this.CloseConnection();

		public int GetErrorMessage(int errorCode, out string message)
		{
			message = ErrorMessages.TryGetValue(errorCode, out var text) ? text : "Error " + errorCode.ToString(CultureInfo.InvariantCulture);
			return 0;
		}

		public int GetProperty(EFoxProperty property, out string value)
		{
			lock (Device)
			{
				value = null;
				if (!this.connected)
					return NotConnected;

				if (property == EFoxProperty.BitmapMemoryFreeSpace)
					value = (int.Parse(Properties[EFoxProperty.BitmapMemorySize], CultureInfo.InvariantCulture) - Logos.Where(l => l != null).Sum(l => (l.Width + 7) / 8 * l.Height)).ToString(CultureInfo.InvariantCulture);
				else if (property == EFoxProperty.PrinterState)
					value = receiptOpen ? "2" : nonFiscalOpen ? "5" : "1";
				else if (!Properties.TryGetValue(property, out value))
					return PropertyDoesNotExist;

				return 0;
			}
		}

		public int GetProperty(EFoxProperty property, out int value)
		{
			var result = this.GetProperty(property, out string text);
			value = result == 0 && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : 0;
			return result == 0 && text != null && value.ToString(CultureInfo.InvariantCulture) != text.TrimStart('+') ? InvalidValue : result;
		}

		public int SetProperty(EFoxProperty property, string value)
		{
			lock (Device)
			{
				if (!this.connected)
					return NotConnected;
				if (!Properties.ContainsKey(property))
					return PropertyDoesNotExist;
				if (ReadOnlyProperties.Contains(property.ToString()))
					return PropertyIsReadOnly;
				if (property == EFoxProperty.HeaderBitmap && (!int.TryParse(value, out var index) || index < 0 || index > LogoCount))
					return InvalidIndex;
				if (property != EFoxProperty.HeaderBitmap && Properties[property].Length > 0 && IsFlag(Properties[property]) && !IsFlag(value))
					return InvalidValue;

				Properties[property] = value ?? string.Empty;
				return 0;
			}
		}

		public int SetProperty(EFoxProperty property, int value) => this.SetProperty(property, value.ToString(CultureInfo.InvariantCulture));

		public int GetDate(EFoxDate date, out DateTime? value)
		{
			value = this.connected ? DateTime.Now + clockOffset : (DateTime?)null;
			return this.connected ? 0 : NotConnected;
		}

		public int SetCurrentDate(DateTime value)
		{
			clockOffset = value - DateTime.Now;
			return 0;
		}

		public int GetTextLogo(TextLogoType type, out string[] lines)
		{
			lock (Device)
				lines = (string[])TextLogos[(int)type].Clone();
			return 0;
		}

		public int SetTextLogo(TextLogoType type, string[] lines)
		{
			if (lines == null || lines.Length > 9 || lines.Any(l => l != null && l.Length > int.Parse(Properties[EFoxProperty.FontALineLength], CultureInfo.InvariantCulture)))
				return InvalidValue;

			lock (Device)
				TextLogos[(int)type] = Enumerable.Range(0, 9).Select(i => i < lines.Length ? lines[i] : null).ToArray();
			return 0;
		}

		/// <summary>Keeps a copy of the image as the logo at the index (1 to 8); no image erases it.</summary>
		public int SetBitmap(Image image, int index, BackgroundWorker worker)
		{
			if (index < 1 || index > LogoCount)
				return InvalidIndex;
			if (image != null && (image.Width > MaximalBitmapWidth || image.Height > MaximalBitmapHeight))
				return BitmapTooLarge;

			lock (Device)
				Logos[index] = image == null ? null : new Bitmap(image);
			return 0;
		}

		public int BeginNonFiscal()
		{
			if (nonFiscalOpen)
				return NotAllowedInState;

			nonFiscalOpen = true;
			return 0;
		}

		public int EndNonFiscal(bool cutPaper)
		{
			if (!nonFiscalOpen)
				return NotAllowedInState;

			nonFiscalOpen = false;
			return Print(cutPaper ? CutLine : string.Empty);
		}

		public int SetFontAttributes(EFoxLineGroup group, int line, EFoxFontAttributes attributes) => nonFiscalOpen ? Print("[font " + attributes + "]") : NotAllowedInState;

		public int PrintNormal(string[] lines) => nonFiscalOpen ? Print(lines) : NotAllowedInState;

		/// <summary>Prints a whole non-fiscal document: the logo chosen by HeaderBitmap, then the lines.</summary>
		public int PrintNonFiscalDocument(bool cutPaper, params string[] lines)
		{
			if (nonFiscalOpen)
				return NotAllowedInState;

			var index = int.Parse(Properties[EFoxProperty.HeaderBitmap], CultureInfo.InvariantCulture);
			var logo = index > 0 ? Logos[index] : null;
			Print(logo == null ? "[no logo]" : "[logo " + index + ": " + logo.Width + " x " + logo.Height + " dots]");
			return Print(lines.Concat(cutPaper ? new[] { CutLine } : new string[0]).ToArray());
		}

		public int EndFiscalReceipt(bool cutPaper)
		{
			if (!receiptOpen)
				return NotAllowedInState;

			receiptOpen = false;
			return Print("Receipt ended", cutPaper ? CutLine : string.Empty);
		}

		public int OpenDrawer(int drawer)
		{
			if (drawer < 1 || drawer > 2)
				return InvalidIndex;

			Properties[EFoxProperty.DrawerOpened] = drawer.ToString(CultureInfo.InvariantCulture);
			return 0;
		}

		public int ClearDisplayLine(int row) => row < 1 || row > int.Parse(Properties[EFoxProperty.DisplayRows], CultureInfo.InvariantCulture) ? InvalidIndex : 0;

		public int DisplayTextAt(int column, int row, string text) => column < 1 || row < 1 || text == null ? InvalidIndex : 0;

		public int DisplayDateAndTime() => this.connected ? 0 : NotConnected;

		public int SendSimpleCommand(SimpleCommand command)
		{
			lock (Device)
			{
				switch (command)
				{
					case SimpleCommand.CancelRest:
						progress = 100;
						return 0;
					case SimpleCommand.SetFiscalMode:
						if (Properties[EFoxProperty.FiscalState] != "1")
							return NotAllowedInState;
						Properties[EFoxProperty.FiscalState] = "2";
						return Print("Fiscal mode set");
					case SimpleCommand.RegisterUnsentDataMessages:
					case SimpleCommand.SendCloudMessages:
						Properties[command == SimpleCommand.SendCloudMessages ? EFoxProperty.UnsentCloudMessagesCount : EFoxProperty.UnsentDataMessagesCount] = "0";
						progress = 0;
						return 0;
					case SimpleCommand.UpdateFirmware:
						if (!FirmwareUpdate.Available)
							return NotAllowedInState;
						Properties[EFoxProperty.FiscalPrinterFirmwareVersion] = FirmwareUpdate.PrinterVersion;
						Properties[EFoxProperty.IcmFirmwareVersion] = FirmwareUpdate.IcmVersion;
						FirmwareUpdate.Available = FirmwareUpdate.Fired = false;
						return 0;
					case SimpleCommand.PrintXReport:
					case SimpleCommand.PrintZReport:
						if (command == SimpleCommand.PrintZReport)
							Properties[EFoxProperty.DayOpened] = "0";
						progress = 0;
						return Print(command == SimpleCommand.PrintZReport ? "Daily report Z" : "Report X");
					case SimpleCommand.StoreAllBitmaps:
						progress = 0;
						return 0;
					case SimpleCommand.CutPaper:
						return Print(CutLine);
					case SimpleCommand.ResetPrinter:
						receiptOpen = nonFiscalOpen = false;
						return 0;
					default:
						return Print("[" + command + "]");
				}
			}
		}

		/// <summary>Each call moves a running operation half way on, so it ends at the second call.</summary>
		public int ObtainProgress(out int value)
		{
			lock (Device)
				value = progress = Math.Min(100, progress + 50);
			return 0;
		}

		public int PrintUnsentDataMessagesReport(DateTime from, DateTime to)
		{
			if (to < from)
				return InvalidValue;

			lock (Device)
				progress = 0;
			return Print("Unsent messages " + from.ToString("g", CultureInfo.InvariantCulture) + " - " + to.ToString("g", CultureInfo.InvariantCulture) + ": " + Properties[EFoxProperty.UnsentDataMessagesCount]);
		}

		/// <summary>Gives the record at the index as "next index TAB text TAB quoted time TAB tick count"; the next index of the last one is -1.</summary>
		public int GetNextLogRecord(int index, out string record)
		{
			lock (Device)
			{
				record = null;
				if (index < 0 || index >= Log.Count)
					return InvalidIndex;

				record = (index + 1 < Log.Count ? index + 1 : -1).ToString(CultureInfo.InvariantCulture) + "\t" + Log[index];
				return 0;
			}
		}

		public int GetLicenceData(int index, out EFoxLicenceData licence)
		{
			licence = index >= 1 && index <= Licences.Length ? Licences[index - 1] : null;
			return licence == null ? InvalidIndex : 0;
		}

		public int GetFirmwareUpdateRequest(out FirmwareUpdateInfo info)
		{
			lock (Device)
				info = new FirmwareUpdateInfo { Available = FirmwareUpdate.Available, Fired = FirmwareUpdate.Fired, IcmVersion = FirmwareUpdate.IcmVersion, PrinterVersion = FirmwareUpdate.PrinterVersion };
			return 0;
		}

		/// <summary>Moves the mandatory update time the given hours later and clears the request.</summary>
		public int DeferFirmwareUpdateRequest(int hours)
		{
			if (hours < 1 || hours > 24)
				return InvalidValue;

			lock (Device)
			{
				var time = DateTime.ParseExact(Properties[EFoxProperty.MandatoryFirmwareUpdateDateTime], UpdateDateFormat, CultureInfo.InvariantCulture);
				Properties[EFoxProperty.MandatoryFirmwareUpdateDateTime] = time.AddHours(hours).ToString(UpdateDateFormat, CultureInfo.InvariantCulture);
				FirmwareUpdate.Fired = false;
			}

			return 0;
		}

		public int GetInspectionRequest(InspectionRequestType type, out EFoxServiceEventInfo info)
		{
			lock (Device)
			{
				var stored = Inspections[(int)type];
				info = new EFoxServiceEventInfo
				{
					Fired = stored.Fired, Message = stored.Message, Description = stored.Description, CurrentTime = DateTime.Now + clockOffset,
					ScheduledTime = stored.ScheduledTime, BatteryRemainingDays = stored.BatteryRemainingDays, BatteryLimitValue = stored.BatteryLimitValue
				};
			}

			return 0;
		}

		public int AffirmInspectionRequest(InspectionRequestType type)
		{
			lock (Device)
				Inspections[(int)type].Fired = false;
			return 0;
		}

		public int ResetBackupBatteryInspectionRequest()
		{
			lock (Device)
			{
				var battery = Inspections[(int)InspectionRequestType.LowBackupBatteryPower];
				battery.Fired = false;
				battery.BatteryRemainingDays = 365;
			}

			return 0;
		}

		public int ResetScheduledInspectionRequest(DateTime time)
		{
			if (time < DateTime.Now + clockOffset)
				return InvalidValue;

			lock (Device)
			{
				Inspections[(int)InspectionRequestType.ScheduledCheckup].ScheduledTime = time;
				Inspections[(int)InspectionRequestType.ScheduledCheckup].Fired = false;
			}

			return 0;
		}

		private static bool TryConnect(bool found, out FiscalPrinter printer, out int errorCode, out string errorText, out string systemErrorMessage)
		{
			printer = found ? new FiscalPrinter() : null;
			errorCode = found ? 0 : PortNotFound;
			errorText = found ? string.Empty : ErrorMessages[PortNotFound];
			systemErrorMessage = string.Empty;
			return found;
		}

		private static bool IsFlag(string value) => value == "0" || value == "1";

		private static int Print(params string[] lines)
		{
			lock (Device)
				File.AppendAllLines(Path.Combine(Path.GetTempPath(), "FiscalPrinterStandIn.paper.txt"), lines.Where(l => l != null));
			return 0;
		}
	}
}
