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

	internal static class SerialPortList
	{
		public static List<SerialPortInformation> GetPortsList()
		{
			var result = GetPortNamesList();

			using var q = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort");
			var queryCollection = q.Get();
			if (queryCollection == null)
			{
				result.Sort();
				return result;
			}

			// Ports reported only by WMI are added as new entries, since RemovePort then finds
			// nothing to remove.
			foreach (var o in q.Get())
			{
				var description = o["Description"].ToString();
				var portName = o["DeviceID"].ToString();
				RemovePort(result, portName);
				result.Add(new SerialPortInformation(portName, description));
			}

			result.Sort();
			return result;
		}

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
