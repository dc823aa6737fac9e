namespace Telbetec.FiscalPrinterService.Communication
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using Synovex.Utilities;
    using global::Telbetec.FiscalPrinterComm;

    /// <summary>Manages log data related to application trace log and computer system usb segments data.</summary>
    /// <CreationDate>2017-07-24</CreationDate>
    internal sealed class FiscalPrinterLogData
    {
        private const string DateTimeFormatString = "yyyy-MM-dd HH:mm:ss";
        private const string Padding = "    ";
        private readonly List<string> logLines;

        // the sorted order is important when comparing log files
        private readonly SortedDictionary<string, string> properties;
        private readonly ITranslationTextLoader translator;

        public FiscalPrinterLogData(ITranslationTextLoader translator)
        {
            this.properties = new SortedDictionary<string, string>();
            this.logLines = new List<string>(4 * 128);
            this.translator = translator;
        }

        /// <summary>
        /// Set by SetProperty when UniqueNum is stored; null until then.
        /// </summary>
        public string UniqueNumber
        {
            get;
            private set;
        }

        /// <inheritdoc cref="GetBooleanProperty"/>
        public static bool GetBooleanProperty(EFoxProperty property, string value, out bool booleanValue)
        {
            // Non-boolean properties return false, so SetProperty goes on to its other
            // conversions.
            if (!IsBooleanProperty(property))
            {
                booleanValue = false;
                return false;
            }

            // Only "1" and "0" are accepted; any other text returns false with booleanValue false,
            // and is then logged as a number or text.
            booleanValue = value == "1";
            return booleanValue || value == "0";
        }

        /// <inheritdoc cref="FiscalPrinter.IsBooleanProperty"/>
        public static bool IsBooleanProperty(EFoxProperty property)
        {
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

        /// <inheritdoc cref="FiscalPrinter.IsStringProperty"/>
        public static bool IsString(EFoxProperty property)
        {
            switch (property)
            {
                case EFoxProperty.SerialNumber:
                case EFoxProperty.ChangeDue:
                case EFoxProperty.Ssid:
                case EFoxProperty.Ico:
                case EFoxProperty.Dic:
                case EFoxProperty.Icdph:
                case EFoxProperty.UniqueNum:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The record is kept even when its first tab-separated field, the index of the next
        /// record, does not parse. In that case nextLogIndex is 0, an application error is added
        /// and false is returned. Example: "57\t...\t...\t..." gives 57.
        /// </summary>
        public bool AddLogRecord(string logRecord, List<ErrorInformation> errorList, out int nextLogIndex)
        {
            this.logLines.Add(logRecord);
            if (int.TryParse(logRecord.Split('\t')[0], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out nextLogIndex))
            {
                return true;
            }

            string messageError;

            if (!this.translator.TryGetText("FiscalPrinterLogData", "LogRecordParsingError", out messageError))
            {
                messageError = "Log record parsing error";
            }

            errorList.Add(new ErrorInformation(messageError));
            return false;
        }

        public void Save(string fileName)
        {
            // UTF-8 without byte order mark; an existing file is overwritten.
            using (StreamWriter streamWriter = new StreamWriter(fileName, false, new UTF8Encoding(false)))
            {
                streamWriter.WriteLine('{');
                streamWriter.Write(Padding);
                streamWriter.Write(GetPrefixedString("Properties"));
                streamWriter.WriteLine(": {");

                bool needComma = false;
                // Keys come out sorted. The comma is written before every entry except the first,
                // so the last entry has none.
                foreach (var property in this.properties)
                {
                    if (needComma)
                    {
                        streamWriter.WriteLine(',');
                    }

                    streamWriter.Write("        ");
                    streamWriter.Write(GetPrefixedString(property.Key));
                    streamWriter.Write(": ");
                    // Values were already quoted by SetProperty, or are bare true, false, null or
                    // integers.
                    streamWriter.Write(property.Value);
                    needComma = true;
                }

                if (needComma)
                {
                    streamWriter.WriteLine();
                }

                streamWriter.WriteLine("    },");

                needComma = false;
                streamWriter.Write(Padding);
                streamWriter.Write(GetPrefixedString("Log"));
                streamWriter.WriteLine(": [");

                foreach (string line in this.logLines)
                {
                    // WriteLogLine writes its own leading comma when asked.
                    WriteLogLine(streamWriter, line, needComma);
                    needComma = true;
                }

                if (needComma)
                {
                    streamWriter.WriteLine();
                }

                streamWriter.WriteLine("    ]");
                streamWriter.WriteLine('}');
            }
        }

        /// <summary>
        /// Each property may be set only once per instance, because SortedDictionary.Add throws
        /// ArgumentException on a duplicate key. Conversions are tried in order: boolean, null,
        /// translation pattern, fixed formats, integer, quoted text.
        /// </summary>
        public void SetProperty(EFoxProperty property, string value)
        {
            if (property == EFoxProperty.UniqueNum)
            {
                this.UniqueNumber = value;
            }

            bool boolValue;

            // conversion to logs cannot be inplemented using translation files because
            // diagnosting is executed in language indepedent computers you need to read
            // raw data without any language conversion
            if (GetBooleanProperty(property, value, out boolValue))
            {
                this.properties.Add(property.ToString(), boolValue ? "true" : "false");
                return;
            }

            if (value == null)
            {
                this.properties.Add(property.ToString(), "null");
                return;
            }

            string pattern, result;
            string pattenProperry = property.ToString();

            if (this.translator.TryGetTextTranslationPattern("PropertyConvert", pattenProperry, value, out pattern))
            {
                result = string.Format(CultureInfo.CurrentCulture, pattern, value);
                this.properties.Add(pattenProperry, GetPrefixedString(result));
                return;
            }

            if (TryConvertValueFormat(property, value, out result))
            {
                // A blank MandatoryFirmwareUpdateDateTime gives an empty result, logged as null.
                if (string.IsNullOrEmpty(result))
                {
                    this.properties.Add(pattenProperry, "null");
                    return;
                }

                this.properties.Add(pattenProperry, GetPrefixedString(result));
                return;
            }

            int intValue;
            // String properties stay quoted even when all digits, so "0012" keeps its leading
            // zeros.
            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out intValue) && !IsString(property))
            {
                this.properties.Add(pattenProperry, value);
                return;
            }

            this.properties.Add(pattenProperry, GetPrefixedString(value));
        }

        private static string FixDateTimeStringValue(string sourceDateTime)
        {
            // Strips exactly one pair of enclosing double quotes, so "\"x\"" becomes "x"; anything
            // else is returned unchanged.
            if (string.IsNullOrEmpty(sourceDateTime) || sourceDateTime.Length < 2)
            {
                return sourceDateTime;
            }

            if (sourceDateTime[0] != '"' || sourceDateTime[sourceDateTime.Length - 1] != '"')
            {
                return sourceDateTime;
            }

            return sourceDateTime.Substring(1, sourceDateTime.Length - 2);
        }

        private static string GetPrefixedString(string source)
        {
            StringBuilder builder = new StringBuilder(source.Length + source.Length);
            builder.Append('"');
            foreach (char ch in source)
            {
                if (char.IsControl(ch))
                {
                    builder.Append("\\u").Append(((int)ch).ToString("x4", CultureInfo.InvariantCulture));
                }
                else if (ch == '"')
                {
                    builder.Append("\\\"");
                }
                else
                {
                    builder.Append(ch);
                }
            }

            builder.Append('"');

            return builder.ToString();
        }

        private static bool TryConvertValueFormat(EFoxProperty property, string originalValue, out string logValue)
        {
            switch (property)
            {
                case EFoxProperty.BuildDateTime:
                    return TryConvertDateTime(property, originalValue, "yyyyMMdd HHmmss", out logValue);
                case EFoxProperty.SignalLevel:
                    // Only -1 is mapped; other levels return false and are logged as integers.
                    if (originalValue == "-1")
                    {
                        logValue = "N/A";
                        return true;
                    }

                    logValue = null;
                    return false;
                case EFoxProperty.MandatoryFirmwareUpdateDateTime:
                    // Returns true with null so that the caller writes null.
                    if (string.IsNullOrWhiteSpace(originalValue))
                    {
                        logValue = null;
                        return true;
                    }

                    if (FirmwareAndUpdateInformation.IsStringOfZeros(originalValue))
                    {
                        logValue = "N/A";
                        return true;
                    }

                    // A value that does not parse returns false, and the caller logs it as a
                    // number or text.
                    return TryConvertDateTime(property, originalValue, "ddMMyyyyHHmmss", out logValue);
                default:
                    logValue = null;
                    return false;
            }
        }

        private static bool TryConvertDateTime(EFoxProperty property, string value, string format, out string convertedDateTime)
        {
            DateTime dateTime;
            // Values in "yyyyMMdd HHmmss" or "ddMMyyyyHHmmss" are rewritten as "yyyy-MM-dd
            // HH:mm:ss".
            if (!DateTime.TryParseExact(value, format, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dateTime))
            {
                convertedDateTime = null;
                return false;
            }

            convertedDateTime = dateTime.ToString(DateTimeFormatString, CultureInfo.InvariantCulture);
            return true;
        }

        private static void WriteJsonObjectValue(StreamWriter sw, string name, string value, bool allowNumber)
        {
            sw.Write(GetPrefixedString(name));
            sw.Write(": ");

            int numberValue;
            // Written bare only when allowed and parseable as Int32; otherwise quoted, so a tick
            // count beyond Int32 becomes a string.
            if (allowNumber && int.TryParse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out numberValue))
            {
                sw.Write(value);
            }
            else
            {
                sw.Write(GetPrefixedString(value));
            }
        }

        private static void WriteLogLine(StreamWriter sw, string logLine, bool addSeparator)
        {
            // Expected fields in order: next record index, record data, date time, tick count.
            string[] fields = logLine.Split('\t');
            if (fields.Length != 4)
            {
                // A line that does not split into exactly four fields is kept whole under "Line".
                if (addSeparator)
                {
                    sw.WriteLine(',');
                }

                sw.Write("        { ");
                WriteJsonObjectValue(sw, "Line", logLine, false);
                sw.Write(" }");
                return;
            }

            // A -1 index with empty data produces no output at all.
            if (string.IsNullOrEmpty(fields[1]) && fields[0] == "-1")
            {
                return;
            }

            if (addSeparator)
            {
                sw.WriteLine(',');
            }

            sw.Write("        { ");
            string dateTime = FixDateTimeStringValue(fields[2]);
            DateTime valueDateTime;
            // Quoted date text is unquoted. If it matches the log format it is written in that
            // same format; otherwise it is written as received.
            if (DateTime.TryParseExact(dateTime, DateTimeFormatString, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out valueDateTime))
            {
                dateTime = valueDateTime.ToString(DateTimeFormatString, CultureInfo.InvariantCulture);
            }

            WriteJsonObjectValue(sw, "DateTime", dateTime, false);
            sw.Write(", ");
            WriteJsonObjectValue(sw, "RecordData", fields[1], false);
            sw.Write(", ");
            WriteJsonObjectValue(sw, "TickCount", fields[3], true);
            sw.Write(", ");
            WriteJsonObjectValue(sw, "NextRecord", fields[0], true);
            sw.Write('}');
        }
    }
}
