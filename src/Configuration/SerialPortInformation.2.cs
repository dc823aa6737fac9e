using System;
using System.Globalization;

namespace Telbetec.FiscalPrinterService.Configuration
{
    internal sealed class SerialPortInformation : IComparable
    {
        public SerialPortInformation(string portName, string description)
        {
            PortName = portName;
            Description = description;
        }
        public string Description { get; }

        public string PortName { get; }

        /// <summary>
        /// Orders by port name as text, ignoring case and description. Example: "COM10" sorts
        /// before "COM2".
        /// </summary>
        public int CompareTo(object obj)
        {
            var other = (SerialPortInformation)obj;
            return String.Compare(PortName, other.PortName, true, CultureInfo.CurrentCulture);
        }

        public override string ToString()
        {
            if (String.IsNullOrEmpty(Description))
            {
                return PortName;
            }
            return PortName + ": " + Description;
        }
    }
}
