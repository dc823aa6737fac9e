/*
 * Holds the installed firmware versions and the update offered by the device, and turns the
 * device's update deadline text into either a date or a display message. Available, Fired and the
 * new versions are read through UpdateInfo, and they are null when it is null.
 * SetFirmwareUpdateRequiredByValue fills either FirmwareUpdateRequiredBy or
 * FirmwareUpdateRequiredByMessage, and it uses IsStringOfZeros to detect an all-zero deadline.
 * Because this is a struct, calling that method on a copy leaves the original unchanged.
 */
using System;
using System.Globalization;
using Atrip.Utilities;
using Telbetec.FiscalPrinterComm;

namespace Telbetec.FiscalPrinterService
{
    internal partial struct FirmwareAndUpdateInformation
    {
        private string firmwareUpdateRequiredByMessage;

        public bool? Available => UpdateInfo?.Available;

        public string CurrentIcmVersion { get; set; }

        public string CurrentPrinterVersion { get; set; }

        public bool? Fired => UpdateInfo?.Fired;

        public DateTime? FirmwareUpdateRequiredBy { get; set; }

        public string FirmwareUpdateRequiredByMessage => firmwareUpdateRequiredByMessage;

        public string NewIcmVersion => UpdateInfo?.IcmVersion;

        public string NewPrinterVersion => UpdateInfo?.PrinterVersion;

        public FirmwareUpdateInfo UpdateInfo { get; set; }
    }
}
