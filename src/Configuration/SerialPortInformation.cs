/*
 * Pairs a serial port name with an optional description, shown after a colon when present. Sorting
 * compares names as text, ignoring case, so "COM10" sorts before "COM2".
 */
using System;
using System.Globalization;

namespace Telbetec.FiscalPrinterService.Configuration
{
	internal sealed partial class SerialPortInformation : IComparable
	{
		public SerialPortInformation(string portName, string description)
		{
			this.PortName = portName;
			this.Description = description;
		}

		public string Description { get; }

		public string PortName { get; }

		public override string ToString()
		{
			if (string.IsNullOrEmpty(this.Description))
				return this.PortName;
			return this.PortName + ": " + this.Description;
		}
	}
}
