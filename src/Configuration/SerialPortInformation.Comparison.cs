/*
 * Orders serial port entries by port name, ignoring case under the current culture.
 */
using System;
using System.Globalization;

namespace Telbetec.FiscalPrinterService.Configuration
{
    internal sealed partial class SerialPortInformation : IComparable
    {

        public int CompareTo(object obj)
        {
            var other = (SerialPortInformation)obj;
            // Comparison is by characters, so COM10 sorts before COM2.
            return String.Compare(PortName, other.PortName, true, CultureInfo.CurrentCulture);
        }

    }
}
