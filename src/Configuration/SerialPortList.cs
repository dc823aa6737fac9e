/*
 * Builds the serial port list: names from SerialPort.GetPortNames come first, then each
 * Win32_SerialPort entry from WMI replaces a same-named entry, ignoring case, with one carrying
 * its description. The result is sorted by name either way.
 */
namespace Telbetec.FiscalPrinterService.Configuration
{
	using System;
	using System.Collections.Generic;
	using System.IO.Ports;
	using System.Management;

	internal static partial class SerialPortList
	{

		private static List<SerialPortInformation> GetPortNamesList()
		{
			var portNames = SerialPort.GetPortNames();
			var result = new List<SerialPortInformation>(portNames.Length);
			foreach (var portName in portNames)
				result.Add(new SerialPortInformation(portName, null));

			return result;
		}

		/// <summary>
		/// Removes at most one entry, the first whose name matches ignoring case.
		/// </summary>
		private static void RemovePort(List<SerialPortInformation> list, string portName)
		{
			for (int i = 0; i < list.Count; i++)
				if (string.Equals(list[i].PortName, portName, StringComparison.OrdinalIgnoreCase))
				{
					list.RemoveAt(i);
					return;
				}
		}
	}
}
