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
    internal struct FirmwareAndUpdateInformation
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

        internal void SetFirmwareUpdateRequiredByValue(string dateTime, int result, ITranslationTextLoader translator)
        {
            // Both outputs are reset first, so a date from an earlier call never lingers. With
            // empty text, a result of 0 gives the translated N/A text, and any other result leaves
            // the message as the given empty or null text.
            FirmwareUpdateRequiredBy = null;
            firmwareUpdateRequiredByMessage = dateTime;
            if (string.IsNullOrEmpty(dateTime))
            {
                if (result == 0)
                {
                    if (!translator.TryGetText("Update", "N/A", out firmwareUpdateRequiredByMessage))
                    {
                        firmwareUpdateRequiredByMessage = "N/A";
                    }
                }

                return;
            }

            // The formats are day, month, four-digit year, hours and minutes, with optional
            // seconds, so 12 or 14 digits. Text that is neither all zeros nor in one of these
            // formats stays as the message, and the date stays null.
            string[] formats = new string[] { "ddMMyyyyHHmm", "ddMMyyyyHHmmss", };
            if (IsStringOfZeros(dateTime))
            {
                if (!translator.TryGetText("Update", "ManualUpdate", out firmwareUpdateRequiredByMessage))
                {
                    firmwareUpdateRequiredByMessage = "---";
                }
            }
            else if (DateTime.TryParseExact(dateTime, formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime update))
            {
                FirmwareUpdateRequiredBy = update;
                firmwareUpdateRequiredByMessage = null;
            }
        }

        /// <summary>
        /// Returns true only when the text holds at least one '0' and nothing else except
        /// whitespace. For example, " 00 0" gives true, while "   " and "0a" give false.
        /// </summary>
        internal static bool IsStringOfZeros(string dateTime)
        {
            bool foundZero = false;
            foreach (char ch in dateTime)
            {
                foundZero |= ch == '0';

                if (!char.IsWhiteSpace(ch) && ch != '0')
                {
                    return false;
                }
            }

            return foundZero;
        }
    }
}
