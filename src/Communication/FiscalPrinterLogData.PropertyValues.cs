/*
 * Converts raw printer property values into text for a JSON log. SetProperty picks one form per
 * property in a fixed order: true/false for booleans, null for a missing value, a translation
 * pattern, a format conversion, an unquoted integer, and otherwise a quoted string. Each result is
 * added to the properties collection under the property's enum name. WriteJsonObjectValue writes a
 * single name/value pair and leaves integers unquoted when the caller allows it.
 */
namespace Telbetec.FiscalPrinterService.Communication
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using Atrip.Utilities;
    using global::Telbetec.FiscalPrinterComm;

    /// <summary>Collects the printer's properties and log records and saves them as JSON.</summary>
    /// <CreationDate>2017-07-24</CreationDate>
    internal sealed partial class FiscalPrinterLogData
    {


        /// <summary>Reads the value of a boolean property, where "1" is true and "0" is false.</summary>
        public static bool GetBooleanProperty(EFoxProperty property, string value, out bool booleanValue)
        {
            // A property that is not boolean reports failure and a false output, so SetProperty
            // moves on to the other formats.
            if (!IsBooleanProperty(property))
            {
                booleanValue = false;
                return false;
            }

            // The method returns true only for "1" or "0". For example, "2" or null sets
            // booleanValue to false and returns false, and the caller then falls through.
            booleanValue = value == "1";
            return booleanValue || value == "0";
        }

        /// <inheritdoc cref="FiscalPrinter.IsBooleanProperty"/>
        public static bool IsBooleanProperty(EFoxProperty property)
        {
            // Only these twelve properties are treated as booleans.
            switch (property)
            {
                case EFoxProperty.DayOpened:
                case EFoxProperty.TrainingModeActive:
                case EFoxProperty.VatIncluded:
                case EFoxProperty.CoverOpen:
                case EFoxProperty.RecEmpty:
                case EFoxProperty.RecNearEnd:
                case EFoxProperty.VatSummaryPrinting:
                case EFoxProperty.PaymentsRegistration:
                case EFoxProperty.TransactionIdPrinting:
                case EFoxProperty.MediumCoverOpened:
                case EFoxProperty.DrawerOpened:
                case EFoxProperty.InternetAccess:
                    return true;
                default:
                    return false;
            }
        }

        public void SetProperty(EFoxProperty property, string value)
        {
            // UniqueNum is also copied to UniqueNumber and is then still logged like any other
            // property.
            if (property == EFoxProperty.UniqueNum)
            {
                this.UniqueNumber = value;
            }

            bool boolValue;

            // conversion to logs cannot be implemented using translation files because
            // diagnostics is executed on language independent computers you need to read
            // raw data without any language conversion
            if (GetBooleanProperty(property, value, out boolValue))
            {
                // Boolean values are stored as unquoted JSON literals.
                this.properties.Add(property.ToString(), boolValue ? "true" : "false");
                return;
            }

            // A null value for a boolean property already failed the check above, so it also ends
            // here as the literal null.
            if (value == null)
            {
                this.properties.Add(property.ToString(), "null");
                return;
            }

            string pattern, result;
            string propertyName = property.ToString();

            // The pattern is looked up by the "PropertyConvert" section, the property name and the
            // value, then filled in with the value using the current culture and quoted.
            if (this.translator.TryGetTextTranslationPattern("PropertyConvert", propertyName, value, out pattern))
            {
                result = string.Format(CultureInfo.CurrentCulture, pattern, value);
                this.properties.Add(propertyName, GetQuotedString(result));
                return;
            }

            if (TryConvertValueFormat(property, value, out result))
            {
                // A blank MandatoryFirmwareUpdateDateTime gives a null result, logged as null.
                if (string.IsNullOrEmpty(result))
                {
                    this.properties.Add(propertyName, "null");
                    return;
                }

                this.properties.Add(propertyName, GetQuotedString(result));
                return;
            }

            int intValue;
            // Integers are written unquoted unless IsString marks the property as text; for
            // example, "15" is logged as 15.
            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out intValue) && !IsString(property))
            {
                this.properties.Add(propertyName, value);
                return;
            }

            // Anything that matches no earlier form is kept as a quoted string.
            this.properties.Add(propertyName, GetQuotedString(value));
        }

        private static void WriteJsonObjectValue(StreamWriter sw, string name, string value, bool allowNumber)
        {
            sw.Write(GetQuotedString(name));
            sw.Write(": ");

            int numberValue;
            // Only a leading sign is allowed, so "-5" is written bare, while " 5" or "1,000" is
            // quoted; with allowNumber false every value is quoted.
            if (allowNumber && int.TryParse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out numberValue))
            {
                sw.Write(value);
            }
            else
            {
                sw.Write(GetQuotedString(value));
            }
        }

    }
}
