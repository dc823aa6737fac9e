using System;
using Atrip.Utilities;
using Telbetec.FiscalPrinterComm;

namespace Telbetec.FiscalPrinterService.Configuration
{
    /// <summary>
    /// Used to store and retrieve configuration values
    /// </summary>
    internal sealed class ApplicationConfiguration : IDisposable
    {
        #region « Private fields »

        private ISimpleConfiguration configuration;
        #endregion
        #region CTOR

        /// <summary>
        /// If the configuration cannot be opened, speed 115200 and link address 2 are used, and
        /// nothing is ever written back.
        /// </summary>
        public ApplicationConfiguration()
        {
            OpenConfiguration.TryOpenApplicationConfiguration("Telbetec", AppDomain.CurrentDomain.FriendlyName,
                out configuration);
            if (configuration != null)
            {
                IsReadOnly = configuration.IsReadOnly;
                serialPort = configuration.GetValueOrDefault("SerialPort", "");
                serialSpeed = configuration.GetValueOrDefault("SerialSpeed", (int) 115200);
                linkAddress = configuration.GetValueOrDefault("LinkAddress", (int) 2);
                hostAddress = configuration.GetValueOrDefault("HostAddress", "");
                // The match ignores case. A missing or unknown value keeps the default of
                // CommunicationType.
                switch (configuration.GetValueOrDefault("ConnectionType", "").ToUpperInvariant())
                {
                    case "USB":
                        connectionType = CommunicationType.USB;
                        break;
                    case "RS232":
                        connectionType = CommunicationType.RS232;
                        break;
                    case "TCP":
                        connectionType = CommunicationType.TCP;
                        break;
                }
                
            }
            else
            {
                serialSpeed = 115200;
                linkAddress = 2;
                IsReadOnly = true;
            }
        }
        #endregion

        #region « Public properties »
        private CommunicationType connectionType;

        public CommunicationType ConnectionType
        {
            get { return connectionType; }
            // The field always changes. Only the three known types are stored, as their enum
            // names, which the constructor reads back in upper case.
            set
            {
                connectionType = value;
                if ((value == CommunicationType.USB) ||
                    (value == CommunicationType.RS232) ||
                    (value == CommunicationType.TCP))
                {
                    if (IsReadOnly)
                    {
                        return;
                    }
                    if (configuration == null)
                    {
                        return;
                    }
                    configuration.SetValue("ConnectionType", value.ToString());
                }
            }
        }
        #endregion
        #region « Public properties »
        private string hostAddress;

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

        private int linkAddress;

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

        private string serialPort;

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

        private int serialSpeed;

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
        /// After Dispose, setters still change values in memory but store nothing. A second call
        /// does nothing.
        /// </summary>
        public void Dispose()
        {
            if (configuration == null)
            {
                return;
            }

            configuration.Dispose();
            configuration = null;
            IsReadOnly = true;
        }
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
