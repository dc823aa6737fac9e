/*
 * Collects the printer's properties and log lines in memory and writes them as one JSON document
 * with a "Properties" object and a "Log" array. SetProperty turns each raw property string into a
 * finished JSON literal at the moment it is stored, so Save only copies keys and values out in
 * name order. Log lines are kept raw and are split into fields only when they are written.
 * AddLogRecord reads each record's leading index so the caller can request the next record, and it
 * reports unreadable records into the shared error list.
 */
using System;
using Telbetec.FiscalPrinterComm;
using System.Text;
using System.IO;
using System.Globalization;
using System.Collections.Generic;
using Atrip.Utilities;

namespace Telbetec.FiscalPrinterService.Communication
{
    internal sealed partial class FiscalPrinterLogData
    {
        /// <summary>
        /// Output format for every date written to the file. Log timestamps are also parsed with
        /// it.
        /// </summary>
        private const string DateTimeFormatString = "yyyy-MM-dd HH:mm:ss";
        private const string Padding = "    ";
        private readonly List<string> logLines;
        /// <summary>
        /// Keys are property names and values are finished JSON literals. Because the dictionary is
        /// sorted, Save lists the properties alphabetically.
        /// </summary>
        private readonly SortedDictionary<string, string> properties;
        private readonly ITranslationTextLoader translator; 

        public FiscalPrinterLogData(ITranslationTextLoader translator)
        {
            properties = new SortedDictionary<string, string>();
            logLines = new List<string>(512);  // Je to jako výchozí. Podle potřeby se to bude měnit
            this.translator = translator;
        }

        /// <summary>
        /// Properties listed here are always quoted, even when their value parses as an integer. A
        /// serial number such as "00123" therefore keeps its leading zeros.
        /// </summary>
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
            }
            return false;
        }

        /// <summary>
        /// The record is stored even when its index cannot be parsed.
        /// </summary>
        public bool AddLogRecord(string logRecord, List<ErrorInformation> errorList, out int nextLogIndex)
        {
            logLines.Add(logRecord);

            string[] fields = logRecord.Split('\t');
            // The first tab-separated field is the index of the next record, so "42\t..." sets
            // nextLogIndex to 42 and returns true. A non-numeric field adds a translated, or
            // default English, application error and returns false.
            if (int.TryParse(fields[0], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out nextLogIndex)) 
                return true;

            if (!translator.TryGetText("FiscalPrinterLogData", "LogRecordParsingError", out var s))
                s = "Log record parsing error";

            errorList.Add(new ErrorInformation(s));
            return false;
        }

        /// <summary>
        /// Overwrites the file as UTF-8 without a byte-order mark, using a two-level indented
        /// layout that is written by hand.
        /// </summary>
        public void Save(string fileName)
        {
            using (var sw = new StreamWriter(fileName, false, new UTF8Encoding(false)))
            {
                sw.WriteLine('{');
                sw.Write(Padding);
                sw.Write(GetQuotedString("Properties"));
                sw.WriteLine(": {");

                // The comma flag writes a separator and a line break before every entry except the
                // first. The closing newline is written only when at least one entry exists, so an
                // empty section stays an empty object.
                bool comma = false;
                foreach (var pair in properties)
                {
                    if (comma)
                        sw.WriteLine(',');

                    sw.Write("        ");
                    sw.Write(GetQuotedString(pair.Key));
                    sw.Write(": ");
                    // Values are written raw, because SetProperty already quoted them or left them
                    // bare.
                    sw.Write(pair.Value);
                    comma = true;
                }

                if (comma)
                    sw.WriteLine();
                sw.WriteLine("    },");
                comma = false;

                sw.Write(Padding);
                sw.Write(GetQuotedString("Log"));
                sw.WriteLine(": [");

                // WriteLogLine decides whether a line is written at all, so it receives the
                // separator flag instead of this loop writing the separator, and tells whether it
                // wrote the line.
                foreach (string line in logLines)
                {
                    if (WriteLogLine(sw, line, comma))
                        comma = true;
                }

                if (comma)
                    sw.WriteLine();
                sw.WriteLine("    ]");
                sw.WriteLine('}');
            }
        }

        /// <summary>
        /// Strips one pair of surrounding double quotes from a timestamp field. Strings shorter
        /// than two characters, or not wrapped in quotes at both ends, are returned unchanged.
        /// </summary>
        private static string FixDateTimeStringValue(string sourceDateTime)
        {
            if (string.IsNullOrEmpty(sourceDateTime) || sourceDateTime.Length < 2)
                return sourceDateTime;

            if (sourceDateTime[0] != '\"' || sourceDateTime[sourceDateTime.Length - 1] != '\"')
                return sourceDateTime;

            return sourceDateTime.Substring(1, sourceDateTime.Length - 2);
        }

        private static string GetQuotedString(string source)
        {
            var sb = new StringBuilder(source.Length + source.Length);   // Provedu návrh, umím, že může být potřeba 2x více prostoru
            sb.Append('\"');

            foreach (char c in source)
            {
                if (char.IsControl(c))
                    sb.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                else if (c == '\"')
                    sb.Append("\\\"");
                else if (c == '\\')
                    sb.Append("\\\\");
                else
                    sb.Append(c);
            }

            sb.Append('\"');
            return sb.ToString();
        }

        /// <summary>
        /// Set by SetProperty whenever UniqueNum is stored, whichever branch stores it. It stays
        /// null until then.
        /// </summary>
        public string UniqueNumber { get; private set; }

        // "buildDateTime": "2015-08-30 15:58:28",
        private static bool TryConvertValueFormat(EFoxProperty property, string originalValue, out string logValue)
        {
            // Returning false means no special handling applies, and SetProperty then tries its
            // integer and string cases with the original value.
            switch (property)
            {
                case EFoxProperty.BuildDateTime:
                    // A build time that cannot be parsed returns false and is stored by the later
                    // cases instead.
                    return TryConvertDateTime(property, originalValue, "yyyyMMdd HHmmss", out logValue);

                // A signal level of -1 is logged as "N/A". Any other value falls through to the
                // later cases.
                case EFoxProperty.SignalLevel:
                    if (originalValue == "-1")
                    {
                        logValue = "N/A";
                        return true;
                    }
                    break;

                // A blank value gives null, which is stored as JSON null. All zeros give "N/A".
                // Any other value is parsed as day, month, year and time, then reformatted.
                case EFoxProperty.MandatoryFirmwareUpdateDateTime:
                    if (string.IsNullOrWhiteSpace(originalValue))
                    {
                        logValue = null;
                        return true;
                    }
                    if (FirmwareAndUpdateInformation.IsStringOfZeros(originalValue))
                    {
                        logValue = "N/A";  // Translation would be better but this is activity for support people so it would be better not to bother users with it
                        return true;
                    }
                    return TryConvertDateTime(property, originalValue, "ddMMyyyyHHmmss", out logValue);


            }
            logValue = null;
            return false;
        }

        private static bool TryConvertDateTime(EFoxProperty property, string value, string format, out string convertedDateTime)
        {
            // The exact parse and the output both use the invariant culture, so the file does not
            // depend on the user's locale.
            if (!DateTime.TryParseExact(value, format, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime parsedDateTime))
            {
                convertedDateTime = null;
                return false;
            }

            convertedDateTime = parsedDateTime.ToString(DateTimeFormatString, CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// A well-formed record has four tab-separated fields: next index, record data, timestamp
        /// and tick count.
        /// </summary>
        private static bool WriteLogLine(StreamWriter sw, string logLine, bool addSeparator)
        {
            string[] fields = logLine.Split('\t');

            // A line with any other field count is kept whole as a quoted "Line" value.
            if (fields.Length != 4)
            {
                if (addSeparator)
                    sw.WriteLine(',');

                sw.Write("        { ");
                WriteJsonObjectValue(sw, "Line", logLine, false);
                sw.Write(" }");
            }
            else
            {

                // For HEX communication there is additional trash-line in the log
                // I don't know yet where is the origin, so for the moment we will skip it
                if (string.IsNullOrEmpty(fields[1]) && fields[0] == "-1")
                    return false;

                // The separator is written only after the skip check above.
                if (addSeparator)
                    sw.WriteLine(',');

                sw.Write("        { ");

                // The timestamp is unquoted and, if it parses in DateTimeFormatString, normalised.
                // Otherwise the unquoted text is written as it is.
                string dateTime = FixDateTimeStringValue(fields[2]);
                if (DateTime.TryParseExact(dateTime, DateTimeFormatString, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime sourceDateTime))
                    dateTime = sourceDateTime.ToString(DateTimeFormatString, CultureInfo.InvariantCulture);

                WriteJsonObjectValue(sw, "DateTime", dateTime, false);
                sw.Write(", ");
                WriteJsonObjectValue(sw, "RecordData", fields[1], false);
                sw.Write(", ");
                WriteJsonObjectValue(sw, "TickCount", fields[3], true);
                sw.Write(", ");
                // TickCount and NextRecord are written as bare numbers when they parse as
                // integers, and quoted otherwise.
                WriteJsonObjectValue(sw, "NextRecord", fields[0], true);
                sw.Write('}');
            }

            return true;
        }
    }
}
