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
    internal static partial class LicensesSupport
    {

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
    }
}
