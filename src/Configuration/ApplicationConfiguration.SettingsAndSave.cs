using System;
using Atrip.Utilities;
using Telbetec.FiscalPrinterComm;

namespace Telbetec.FiscalPrinterService.Configuration
{
    /// <summary>
    /// Used to store and retrieve configuration values
    /// </summary>
    internal sealed partial class ApplicationConfiguration : IDisposable
    {
        #region « Public properties »

        public string HostAddress
        {
            get { return hostAddress; }
            set
            {
                hostAddress = value;
                // As in the other setters, the in-memory value changes even when read-only; only
                // the write to the configuration is skipped.
                if (IsReadOnly)
                    return;
                if (configuration == null)
                    return;
                configuration.SetValue("HostAddress", value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is read only.
        /// </summary>
        /// 
        /// <value>
        /// <see langword="true"/> when this instance is read only, otherwise <see langword="false"/>.
        /// </value>
        public bool IsReadOnly { get; private set; }

        /// <summary>
        /// Gets or sets the link address.
        /// </summary>
        public int LinkAddress
        {
            get { return linkAddress; }
            set
            {
                linkAddress = value;
                if (IsReadOnly)
                    return;
                if (configuration == null)
                    return;

                configuration.SetValue("LinkAddress", value);
            }
        }

        /// <summary>
        /// Gets or sets the name of the serial port.
        /// </summary>
        public string SerialPort
        {
            get { return serialPort; }
            set
            {
                serialPort = value;
                if (IsReadOnly)
                    return;
                if (configuration == null)
                    return;

                configuration.SetValue("SerialPort", value);
            }
        }

        /// <summary>
        /// Gets or sets the serial port speed.
        /// </summary>
        public int SerialSpeed
        {
            get { return serialSpeed; }
            set
            {
                serialSpeed = value;
                if (IsReadOnly)
                    return;
                if (configuration == null)
                    return;

                configuration.SetValue("SerialSpeed", value);
            }
        }
        #endregion
        #region « Public methods »
        /// <summary>
        /// Saves this configuration.
        /// </summary>
        public void Save()
        {
            // Setters only mark values changed. This method writes them, and only when something
            // changed.
            ISimpleConfiguration c = configuration;
            if ((c != null) && (c.IsChanged))
                c.Save();
        }
        #endregion
    }
}
