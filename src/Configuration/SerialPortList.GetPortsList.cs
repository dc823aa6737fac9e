/*
 * Builds a list of serial ports sorted by name, starting from the list GetPortNamesList gives and
 * then adding one entry per Win32_SerialPort WMI result, carrying its DeviceID and Description.
 * RemovePort is called with each WMI port name before that entry is added, so a port known to both
 * sources can end up as the entry with a description.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;

namespace Telbetec.FiscalPrinterService.Configuration
{
    internal static partial class SerialPortList
    {
        #region « Public methods »

        public static List<SerialPortInformation> GetPortsList()
        {
            var portsList = GetPortNamesList();

            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort"))
                {
                    var searchResults = searcher.Get();
                    // With no result collection, the starting list is returned, sorted.
                    if (searchResults == null)
                    {
                        portsList.Sort();
                        return portsList;
                    }
                    foreach (var entryObject in searchResults)
                    {
                        string description = entryObject["Description"].ToString();
                        string portName = entryObject["DeviceID"].ToString();
                        RemovePort(portsList, portName);
                        portsList.Add(new SerialPortInformation(portName, description));
                    }

                }
            }
            catch (NotImplementedException)
            {
                // Mono has no WMI query; the names from System.IO.Ports are listed alone.
            }
            // Sort uses SerialPortInformation.CompareTo, so the order is by port name, ignoring
            // case.
            portsList.Sort();
            return portsList;
        }
        #endregion
    }
}
