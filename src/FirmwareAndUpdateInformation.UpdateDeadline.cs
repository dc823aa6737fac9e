/*
 * Turns the printer's firmware-update deadline string into either a local time or a display
 * message. A parse failure clears the time and picks the message, with IsStringOfZeros recognising
 * the all-zero form and the loader's translations falling back to fixed text.
 */
namespace Telbetec.FiscalPrinterService
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using Atrip.Utilities;
    using Telbetec.FiscalPrinterComm;

    [SuppressMessage("Major Code Smell", "S3898:Value types should implement \"IEquatable<T>\"", Justification = "YAGNI")]
    internal partial struct FirmwareAndUpdateInformation
    {

        [SuppressMessage("Style", "RCS1208:Reduce 'if' nesting.", Justification = "Readability")]
        internal void SetFirmwareUpdateRequiredByValue(string dateTime, int errorCode, ITranslationTextLoader translator)
        {
            // dateTime may be "" which means N/A, or a string of zeros which means manual update;
            // otherwise "ddMMyyyyHHmm" or "ddMMyyyyHHmmss"

            string[] dateFormats = new[] { "ddMMyyyyHHmm", "ddMMyyyyHHmmss" };
            // The raw input is the default message, so an unparseable value that is neither empty
            // nor all zeros is shown as received.
            this.firmwareUpdateRequiredByMessage = dateTime;
            // Twelve digits match ddMMyyyyHHmm and fourteen add seconds; an all-zero value fails
            // because day and month 00 are invalid, leaving it to the zero branch below.
            if (DateTime.TryParseExact(dateTime, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var time))
            {
                this.FirmwareUpdateRequiredBy = time;
                this.firmwareUpdateRequiredByMessage = null;
            }
            else
            {
                this.FirmwareUpdateRequiredBy = null;
                // "N/A" applies only when the input is empty and errorCode is zero. With a nonzero
                // errorCode, an empty input leaves the message empty or null.
                if (string.IsNullOrEmpty(dateTime) && errorCode == 0)
                {
                    // N/A
                    if (!translator.TryGetText("Update", "N/A", out this.firmwareUpdateRequiredByMessage))
                    {
                        // An out argument is assigned even when TryGetText fails, so this fallback
                        // must overwrite whatever it left in the field.
                        this.firmwareUpdateRequiredByMessage = "N/A";
                    }
                }

                // This cannot match together with the N/A case, because an all-zero string needs
                // at least one '0' and so is never empty.
                if (IsStringOfZeros(dateTime))
                {
                    // manual update
                    if (!translator.TryGetText("Update", "ManualUpdate", out this.firmwareUpdateRequiredByMessage))
                    {
                        this.firmwareUpdateRequiredByMessage = "---";
                    }
                }
            }
        }

        internal static bool IsStringOfZeros(string dateTime)
        {
            if (dateTime == null)
            {
                return false;
            }

            // Whitespace may appear anywhere but one '0' is required: " 000 " gives true, "   " or
            // "" gives false, and "00a0" returns false at the 'a'.
            bool containsZero = false;
            foreach (char character in dateTime)
            {
                containsZero |= character == '0';
                if (!char.IsWhiteSpace(character) && character != '0')
                {
                    return false;
                }
            }

            return containsZero;
        }
    }
}
