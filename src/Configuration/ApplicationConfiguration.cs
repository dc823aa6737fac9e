/*
 * Holds the printer connection settings (connection type, serial port and speed, link address,
 * host address), read from a per-application store opened by a fixed folder name and the app
 * domain's friendly name. Each setter updates memory and, unless the store is missing or
 * read-only, writes through to it; Save persists only reported changes, and Dispose releases the
 * store and turns later setters into memory-only changes.
 */
namespace Telbetec.FiscalPrinterService.Configuration
{
	using System;
	using Atrip.Utilities;

	/// <summary>
	/// Represents the user provided settings for the application.
	/// </summary>
	internal sealed partial class ApplicationConfiguration : IDisposable
	{
		#region Fields

		private ISimpleConfiguration configuration;

		private CommunicationType connectionType;

		private string hostAddress;

		private int linkAddress;

		private string serialPort;

		private int serialSpeed;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationConfiguration"/> class.
		/// </summary>
		public ApplicationConfiguration()
		{
			// Without a store, the defaults are 115200 baud and link address 2, serial port and
			// host address stay null rather than empty, and nothing is written back.
			OpenConfiguration.TryOpenApplicationConfiguration("Telbetec", AppDomain.CurrentDomain.FriendlyName, out this.configuration);
			if (this.configuration == null)
			{
				this.serialSpeed = 115200;
				this.linkAddress = 2;
				this.IsReadOnly = true;
			}
			else
			{
				this.IsReadOnly = this.configuration.IsReadOnly;
				this.serialPort = this.configuration.GetValueOrDefault("SerialPort", string.Empty);
				this.serialSpeed = this.configuration.GetValueOrDefault("SerialSpeed", 115200);
				this.linkAddress = this.configuration.GetValueOrDefault("LinkAddress", 2);
				this.hostAddress = this.configuration.GetValueOrDefault("HostAddress", string.Empty);
				var connectionTypeText = this.configuration.GetValueOrDefault("ConnectionType", string.Empty);
				// Matching ignores case; unknown or empty text leaves connectionType at the enum's
				// zero value.
				switch (connectionTypeText.ToUpperInvariant())
				{
					case "USB":
						this.connectionType = CommunicationType.USB;
						break;
					case "RS232":
						this.connectionType = CommunicationType.RS232;
						break;
					case "TCP":
						this.connectionType = CommunicationType.TCP;
						break;
				}
			}
		}

		#endregion

		#region Public Properties

		public CommunicationType ConnectionType
		{
			get => this.connectionType;
			// The field takes any value, but only USB, RS232 and TCP reach the store, written by
			// enum name so the constructor's switch reads them back.
			set
			{
				this.connectionType = value;
				switch (value)
				{
					case CommunicationType.USB:
					case CommunicationType.RS232:
					case CommunicationType.TCP:
						break;
					default:
						return;
				}

				if (this.IsReadOnly || this.configuration == null)
					return;

				this.configuration.SetValue("ConnectionType", value.ToString());
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Releases instance resources.
		/// </summary>
		public void Dispose()
		{
			// Afterwards the store is null and IsReadOnly is true, so setters change only memory,
			// Save does nothing and a second Dispose returns at once.
			if (this.configuration == null)
				return;

			this.configuration.Dispose();
			this.configuration = null;
			this.IsReadOnly = true;
		}

		#endregion
	}
}
