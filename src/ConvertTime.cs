/*
 * Time helpers: one drops the seconds and milliseconds from a value, the other joins the calendar
 * date of one value with the clock time of another into a single local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Management;
using Atrip.Utilities;
using Telbetec.FiscalPrinterService.Communication;
using Telbetec.FiscalPrinterService.Properties;
using Telbetec.FiscalPrinterComm;

namespace Telbetec.FiscalPrinterService
{
    internal static class ConvertTime
    {
        /// <summary>
        /// Subtracting the value's own seconds and milliseconds keeps its Kind and minute, so
        /// 10:15:42.300 becomes 10:15:00.000. Ticks below one millisecond are kept.
        /// </summary>
        internal static DateTime RemoveSeconds(DateTime dateTime) => dateTime.AddSeconds(-dateTime.Second).AddMilliseconds(-dateTime.Millisecond);

        internal static bool TryMergeDateAndTimeAsLocalTime(DateTime date, DateTime time, out DateTime result)
        {
            // See https://docs.microsoft.com/en-us/dotnet/api/system.datetime.parseexact
            string strDate = date.ToString("yyyy-MM-dd");
            string strTime = time.ToString("HH:mm:ss");
            string strDateTime = strDate + " " + strTime;
            // The Kind of both inputs is discarded and the result is marked local. Formatting and
            // parsing both use the current culture, so the ':' separators written are the ones
            // expected.
            return DateTime.TryParseExact(strDateTime, "yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal, out result);
        }
    }
}
