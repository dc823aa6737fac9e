/*
 * Renders the device licences as an HTML table for display, with one block of rows per licence.
 * ToHtml passes each licence to LicenseHtmlBuilder. The builder opens the table in its
 * constructor, skips invalid licences, puts a spacer row between valid ones and appends the
 * closing tags in ToString. Labels, the text for a missing date and the state texts come from the
 * translator, and every header and value passes through SecurityElement.Escape.
 */
using System.Globalization;
using System.Security;
using System.Text;
using Atrip.Utilities;
using Telbetec.FiscalPrinterComm;

namespace Telbetec.FiscalPrinterService
{
    internal static class LicensesSupport
    {
        /// <summary>
        /// A null array gives an empty table rather than an exception.
        /// </summary>
        public static string ToHtml(this EFoxLicenceData[] liceses, TranslateWindowsForm translator)
        {
            LicenseHtmlBuilder builder = new LicenseHtmlBuilder(translator);
            if (liceses != null)
            {
                foreach (EFoxLicenceData license in liceses)
                {
                    builder.Add(license);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Uses the current culture's long date and long time patterns; null gives the translated
        /// no-date text.
        /// </summary>
        static string ToFullDateAndTime(this System.DateTime? dateTime, TranslateWindowsForm translator)
        {
            if (dateTime.HasValue)
            {
                return dateTime.Value.ToLongDateString() + " " + dateTime.Value.ToLongTimeString();
            }
            return translator.GetText("LicenceNoDate");
        }

        internal sealed class LicenseHtmlBuilder
        {
            readonly StringBuilder builder;
            readonly TranslateWindowsForm translator;
            /// <summary>
            /// Counts the licences written so far; it is used only to put the spacer row before
            /// every licence except the first.
            /// </summary>
            int liceses = 0;

            public LicenseHtmlBuilder(TranslateWindowsForm translator)
            {
                builder = new StringBuilder(8196);
                builder.AppendLine("<head><style>th { text-align: right; }</style></head><body><table border='0'>");
                this.translator = translator;
            }

            public void Add(EFoxLicenceData license)
            {
                if (!license.Invalid)
                {
                    if (liceses > 0)
                    {
                        builder.AppendLine("<tr><th><br/></th><td><br/></td></tr>");
                    }

                    ++liceses;
                    builder.Append("<tr>");
                    string licenceText = GetLicenceIdentifier(license.Index);
                    AddRowText(licenceText, license.Name);

                    AddRowValue("LicenseStartDate", license.StartDate.ToFullDateAndTime(translator));
                    AddRowValue("LicenseEndDate", license.EndDate.ToFullDateAndTime(translator));
                    AddRowValue("LicenseServerState", GetServerStateText(license.StateOnCloud));
                    AddRowValue("LicenseActiveState", GetActiveStateText(license.Active));
                    builder.AppendLine("</tr>");
                }
            }

            /// <summary>
            /// Appends the closing tags without changing the builder, so repeated calls return the
            /// same text.
            /// </summary>
            public override string ToString() => builder.ToString() + "</table></body></html>";

            void AddRowText(string header, string value)
            {
                // Escape replaces <, >, &, and both quote characters with entities, so licence
                // names and translated texts do not change the table's markup.
                builder.Append("<th>").Append(SecurityElement.Escape(header)).Append(":</th><td>");
                builder.Append(SecurityElement.Escape(value)).AppendLine("</td></tr>");
            }

            void AddRowValue(string name, string value)
            {
                string localized = translator.GetText(name);
                AddRowText(localized, value);
            }

            /// <summary>
            /// The key is built from the flag: true gives "LicenseActiveOnDeviceText" and false
            /// gives "LicenseInactiveOnDeviceText".
            /// </summary>
            string GetActiveStateText(bool active) => translator.GetText("License" + (active ? "Active" : "Inactive") + "OnDeviceText");

            /// <summary>
            /// With a translated format such as "Licence {0}", index 2 gives "Licence 2"; without a
            /// format the header is just "2".
            /// </summary>
            string GetLicenceIdentifier(int index)
            {
                if (translator.TryGetText("LicenseIndexText", out string format))
                {
                    return string.Format(CultureInfo.CurrentCulture, format, index);
                }
                return index.ToString(CultureInfo.CurrentCulture);
            }

            /// <summary>
            /// The four listed states use keys built from their names, such as
            /// "LicenseExpiredOnServerText". Any other value, including an unnamed number, is shown
            /// as the enum's own name or number.
            /// </summary>
            string GetServerStateText(LicenceStateOnCloud state)
            {
                switch (state)
                {
                    case LicenceStateOnCloud.DoesNotExist:
                    case LicenceStateOnCloud.NotActivated:
                    case LicenceStateOnCloud.Valid:
                    case LicenceStateOnCloud.Expired:
                        return translator.GetText("License" + state.ToString() + "OnServerText");
                }

                return state.ToString();
            }
        }
    }
}
