/*
 * Renders an array of licence records as an HTML table, with headers and state texts taken from
 * the translator. ToHtml feeds each element to a LicenseHtmlBuilder, whose constructor writes the
 * page opening, whose Add appends a block of five rows per valid licence, and whose ToString adds
 * the closing tags. A null array yields an empty table.
 */
namespace Telbetec.FiscalPrinterService
{
    using System;
    using System.Globalization;
    using System.Security;
    using System.Text;
    using Atrip.Utilities;
    using Telbetec.FiscalPrinterComm;

    internal static partial class LicensesSupport
    {
        public static string ToHtml(this EFoxLicenceData[] licences, TranslateWindowsForm translator)
        {
            var html = new LicenseHtmlBuilder(translator);
            if (licences != null)
            {
                foreach (var license in licences)
                {
                    html.Add(license);
                }
            }

            return html.ToString();
        }

        /// <summary>
        /// The license HTML builder
        /// </summary>
        internal sealed class LicenseHtmlBuilder
        {
            #region Private Fields

            private readonly StringBuilder builder;

            private readonly TranslateWindowsForm translator;

            /// <summary>
            /// Counts only licences actually written, so skipped invalid ones never cause a leading
            /// or doubled spacer row.
            /// </summary>
            private int renderedLicences;

            #endregion

            #region Public Constructors and Destructors

            public LicenseHtmlBuilder(TranslateWindowsForm translator)
            {
                this.builder = new StringBuilder(8196);
                this.builder.AppendLine("<head><style>th { text-align: right; }</style></head><body><table border='0'>");
                this.translator = translator;
            }

            #endregion

            #region Public Methods and Operators

            public void Add(EFoxLicenceData license)
            {
                if (license.Invalid)
                {
                    return;
                }

                if (this.renderedLicences > 0)
                {
                    this.builder.AppendLine("<tr><th><br/></th><td><br/></td></tr>");
                }

                this.renderedLicences++;
                this.builder.Append("<tbody>");
                // The identifier header is already a localized index label rather than a resource
                // key, so it goes straight to AddRowText instead of AddRowValue.
                string name = GetLicenceIdentifier(license.Index);
                this.AddRowText(name, license.Name);
                this.AddRowValue("LicenseStartDate", license.StartDate.ToFullDateAndTime(this.translator));
                this.AddRowValue("LicenseEndDate", license.EndDate.ToFullDateAndTime(this.translator));
                this.AddRowValue("LicenseServerState", this.GetServerStateText(license.StateOnCloud));
                this.AddRowValue("LicenseActiveState", GetActiveStateText(license.Active));
                this.builder.AppendLine("</tbody>");
            }

            #endregion

            #region Methods

            /// <summary>
            /// Concatenation leaves the builder unchanged, so ToString can be called repeatedly and
            /// Add still works afterwards.
            /// </summary>
            public override string ToString() => this.builder + "</table></body></html>";

            #endregion

            #region Private Methods

            private void AddRowText(string header, string value)
            {
                // Header and value are both escaped, so characters such as < or & in a licence
                // name or translated text appear as text rather than markup.
                this.builder.Append("<tr><th>").Append(SecurityElement.Escape(header)).Append(":</th><td>");
                this.builder.Append(SecurityElement.Escape(value)).AppendLine("</td></tr>");
            }

            private void AddRowValue(string name, string value)
            {
                string propertyHeader = this.translator.GetText(name);
                this.AddRowText(propertyHeader, value);
            }

            /// <summary>
            /// For true the resource key is LicenseActiveOnDeviceText, for false
            /// LicenseInactiveOnDeviceText.
            /// </summary>
            private string GetActiveStateText(bool active) =>
                this.translator.GetText("License" + (active ? "Active" : "Inactive") + "OnDeviceText");

            private string GetLicenceIdentifier(int index)
            {
                // The translated text serves as a composite format with the index as argument {0};
                // without it the bare index is shown, so 3 gives "3".
                if (this.translator.TryGetText("LicenseIndexText", out var format))
                {
                    return string.Format(CultureInfo.CurrentCulture, format, index);
                }

                return index.ToString(CultureInfo.CurrentCulture);
            }

            private string GetServerStateText(LicenceStateOnCloud state)
            {
                // Only these four states have resource entries, keyed by enum name, so Ok gives
                // LicenseOkOnServerText; any other state is shown by its raw enum name.
                bool definedInResources = state == LicenceStateOnCloud.Demo ||
                    state == LicenceStateOnCloud.Invalid ||
                    state == LicenceStateOnCloud.NotKnown ||
                    state == LicenceStateOnCloud.Ok;
                if (definedInResources)
                {
                    return this.translator.GetText("License" + state + "OnServerText");
                }

                return state.ToString();

            }

            #endregion
        }
    }
}
