/*
 * Stand-in for the types of the fiscal printer library Telbetec.FiscalPrinterComm, written from
 * the program's calls: the members that the program reads, with the values the device stand-in
 * (FiscalPrinter.cs) gives them.
 */
namespace Telbetec.FiscalPrinterComm
{
	using System;

	public enum EFoxProperty
	{
		AutomaticDrawerOpening,
		BitmapMemoryFreeSpace,
		BitmapMemorySize,
		BitmapWidth,
		BuildDateTime,
		ChangeDue,
		CoverOpen,
		CurrSymbol,
		CurrSymbolPosition,
		DayOpened,
		Dic,
		DisplayColumns,
		DisplayRows,
		DrawerOpened,
		ErrorExtension,
		ErrorString,
		FiscalPrinterFirmwareVersion,
		FiscalReceiptType,
		FiscalState,
		FontALineLength,
		FontBLineLength,
		HeaderBitmap,
		Icdph,
		IcmFirmwareVersion,
		IcmIpv4Address,
		Ico,
		InternetAccess,
		LicenceCount,
		MandatoryFirmwareUpdateDateTime,
		ManufacturerName,
		MediumCoverOpened,
		PaymentsRegistration,
		PrinterState,
		ProductModelDescription,
		ProtectedStorageUsage,
		ProtocolVersion,
		RecEmpty,
		RecNearEnd,
		SerialNumber,
		SignalLevel,
		Ssid,
		TrainingModeActive,
		TransactionIdPrinting,
		UniqueNum,
		UnsentCloudMessagesCount,
		UnsentDataMessagesCount,
		VatIncluded,
		VatSummaryPrinting
	}

	[Flags]
	public enum EFoxFontAttributes
	{
		None = 0,
		Bold = 1,
		Underline = 2,
		DoubleWidth = 4,
		DoubleHeight = 8,
		AlternativeFont = 16
	}

	public enum EFoxLineGroup
	{
		NonFiscalLine
	}

	public enum EFoxDate
	{
		CurrentTime
	}

	public enum TextLogoType
	{
		Header,
		Trailer
	}

	public enum InspectionRequestType
	{
		Fired,
		LowBackupBatteryPower,
		ScheduledCheckup
	}

	public enum LicenceStateOnCloud
	{
		NotKnown,
		Ok,
		Demo,
		Invalid
	}

	public enum SimpleCommand
	{
		CancelRest,
		CutPaper,
		PrintXReport,
		PrintZReport,
		RegisterUnsentDataMessages,
		ResetPrinter,
		SendCloudMessages,
		SetFiscalMode,
		SoundImmediate,
		StoreAllBitmaps,
		UpdateFirmware
	}

	public sealed class FirmwareUpdateInfo
	{
		public bool Available { get; internal set; }

		public bool Fired { get; internal set; }

		public string IcmVersion { get; internal set; }

		public string PrinterVersion { get; internal set; }
	}

	public sealed class EFoxServiceEventInfo
	{
		public bool Fired { get; internal set; }

		public string Message { get; internal set; }

		public string Description { get; internal set; }

		public DateTime? CurrentTime { get; internal set; }

		public DateTime? ScheduledTime { get; internal set; }

		public int? BatteryRemainingDays { get; internal set; }

		public int? BatteryLimitValue { get; internal set; }
	}

	public sealed class EFoxLicenceData
	{
		public int Index { get; internal set; }

		public string Name { get; internal set; }

		public bool Active { get; internal set; }

		public bool Invalid { get; internal set; }

		public DateTime? StartDate { get; internal set; }

		public DateTime? EndDate { get; internal set; }

		public LicenceStateOnCloud StateOnCloud { get; internal set; }
	}

	public sealed class LibraryInformation
	{
		public string NativeLibraryName { get; private set; }

		public string NativeLibraryVersion { get; private set; }

		public static LibraryInformation ReadLibraryInformation() =>
			new LibraryInformation { NativeLibraryName = "Telbetec.FiscalPrinterComm (stand-in)", NativeLibraryVersion = typeof(LibraryInformation).Assembly.GetName().Version.ToString() };
	}
}
