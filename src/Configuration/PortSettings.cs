/*
 * Shows a dialog for picking a connection type (USB, RS-232 or Ethernet) with its port, speed,
 * link address or host, and writes the choice into the ApplicationConfiguration passed in. On
 * load, the speed and port lists are filled and the stored values are restored. Each radio or
 * field change runs ValidateValues, which enables OK only when the chosen mode has what it needs.
 * OK copies the values into the configuration and saves them unless the configuration is
 * read-only.
 */
using Atrip.Utilities;
using System;
using System.Management;
using System.Windows.Forms;

namespace Telbetec.FiscalPrinterService.Configuration
{
    internal sealed partial class PortSettings : Form
    {
        /// <summary>
        /// The order here is the order of the speed combo box items. OK and Load map between a
        /// combo index and a speed by position, so index 4 means 115200.
        /// </summary>
        static readonly int[] linkSpeedList = new int[]
        {
            9600, 19200, 38400, 57600, 115200
        };

        #region Private fields

        private readonly ApplicationConfiguration configuration;
        private readonly ITranslationTextLoader translator;

        #endregion Private fields

        #region Construction

        public PortSettings(ApplicationConfiguration configuration, ITranslationTextLoader translator)
        {
            InitializeComponent();
            this.configuration = configuration;
            this.translator = translator;
        }

        #endregion Construction

        #region Private methods

        /// <summary>
        /// The speed and link address apply only to RS-232. The port list applies to both RS-232
        /// and USB, and the host box only to Ethernet.
        /// </summary>
        private void Connection_CheckedChanged(object sender, EventArgs e)
        {
            bool serialMode = rs232ConnectionRadioButton.Checked;
            serialSpeedComboBox.Enabled = serialMode;
            serialSpeedLabel.Enabled = serialMode;
            linkAddressNumericUpDown.Enabled = serialMode;
            linkAddressLabel.Enabled = serialMode;

            serialMode |= usbConnectionRadioButton.Checked;
            serialPortComboBox.Enabled = serialMode;
            serialPortLabel.Enabled = serialMode;

            bool ethMode = ethernetConnectionRadioButton.Checked;
            ethernetHostLabel.Enabled = ethMode;
            ethernetHostEdit.Enabled = ethMode;

            // Validation reruns so the OK button follows the new mode.
            ValidateValues(sender, e);
        }

        private CommunicationType GetConnectionType()
        {
            if (usbConnectionRadioButton.Checked)
                return CommunicationType.USB;
            else if (rs232ConnectionRadioButton.Checked)
                return CommunicationType.RS232;
            else if (ethernetConnectionRadioButton.Checked)
                return CommunicationType.TCP;

            // None is returned while no radio button is checked, which happens before Load
            // restores the stored type.
            return CommunicationType.None;
        }

        private void InitializeCommComboBox(string previousPortName)
        {
            // This stays -1 when no port matches, so nothing is selected and ValidateValues keeps
            // OK disabled for USB and RS-232.
            int selectedIndex = -1;
            serialPortComboBox.Items.Clear();
            foreach (SerialPortInformation sp in SerialPortList.GetPortsList())
            {
                // The count taken before Add is the index the matching item is about to get. If
                // several ports match, the last one wins.
                if (String.Equals(sp.PortName, previousPortName, StringComparison.OrdinalIgnoreCase))
                    selectedIndex = serialPortComboBox.Items.Count;

                serialPortComboBox.Items.Add(sp);
            }

            serialPortComboBox.SelectedIndex = selectedIndex;
            // Connection_CheckedChanged sets this same flag whenever a radio button's state
            // changes, replacing the value set here.
            serialPortComboBox.Enabled = serialPortComboBox.Items.Count > 1;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            configuration.ConnectionType = GetConnectionType();
            configuration.HostAddress = ethernetHostEdit.Text;
            configuration.LinkAddress = (int)linkAddressNumericUpDown.Value;

            // The port and speed are overwritten only when something is selected. Otherwise the
            // stored values are kept.
            SerialPortInformation selectedItem = serialPortComboBox.SelectedItem as SerialPortInformation;
            if (selectedItem != null)
                configuration.SerialPort = selectedItem.PortName;

            if (serialSpeedComboBox.SelectedIndex >= 0)
                configuration.SerialSpeed = linkSpeedList[serialSpeedComboBox.SelectedIndex];

            // With read-only settings the values are still changed on the in-memory configuration
            // and the dialog still returns OK. Only Save is skipped.
            if (configuration.IsReadOnly)
            {
                IWin32Window owner = this.Owner ?? this;
                string text = GetText("PortSettings", "ReadOnlySettings");
                string caption = GetText("MainDialogue", "WarningCaption");
                MessageBox.Show(owner, text, caption, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
            }
            else
            {
                configuration.Save();
            }

            this.DialogResult = DialogResult.OK;
        }
        private string GetText(string moduleName, string code)
        {
            string text;
            if (translator.TryGetText(moduleName, code, out text))
                return text;

            // A missing translation throws instead of showing an empty message.
            throw new InvalidOperationException("Missing text: " + code);
        }
        private void PortSettings_Load(object sender, EventArgs e)
        {
            TranslateWindowsForm.TranslateDialogue(this, translator, "PortSettings", "SettingsCaption");

            serialSpeedComboBox.Items.Clear();
            foreach (int speed in linkSpeedList)
                serialSpeedComboBox.Items.Add(speed.ToString("N0", System.Globalization.CultureInfo.CurrentCulture) + " bps");

            // No radio button is checked yet, so this disables OK until the stored type is
            // restored.
            ValidateValues(sender, e);

            // Ports are listed before the radio buttons are set, so the validation they trigger
            // sees the restored port selection.
            InitializeCommComboBox(configuration.SerialPort);
            usbConnectionRadioButton.Checked = configuration.ConnectionType == CommunicationType.USB;
            rs232ConnectionRadioButton.Checked = configuration.ConnectionType == CommunicationType.RS232;
            ethernetConnectionRadioButton.Checked = configuration.ConnectionType == CommunicationType.TCP;
            ethernetHostEdit.Text = configuration.HostAddress;
            // The stored address is clamped to the control's 2–250 range. For example, 1 becomes 2
            // and 300 becomes 250.
            linkAddressNumericUpDown.Value = Math.Min(Math.Max(configuration.LinkAddress, linkAddressNumericUpDown.Minimum), linkAddressNumericUpDown.Maximum);
            // A stored speed not in linkSpeedList, such as 4800, gives -1 and leaves the speed
            // unselected.
            serialSpeedComboBox.SelectedIndex = Array.IndexOf(linkSpeedList, configuration.SerialSpeed);
        }

        /// <summary>
        /// USB needs a port, RS-232 needs a port and a speed, and Ethernet needs a host that is not
        /// blank.
        /// </summary>
        private void ValidateValues(object sender, EventArgs e)
        {
            if (usbConnectionRadioButton.Checked)
            {
                okButton.Enabled = serialPortComboBox.SelectedIndex >= 0;
            }
            else if (rs232ConnectionRadioButton.Checked)
            {
                okButton.Enabled = serialPortComboBox.SelectedIndex >= 0 && serialSpeedComboBox.SelectedIndex >= 0;
            }
            else if (ethernetConnectionRadioButton.Checked)
            {
                okButton.Enabled = !String.IsNullOrWhiteSpace(ethernetHostEdit.Text);
            }
            else
            {
                okButton.Enabled = false;
            }
        }

        #endregion Private methods

    }
}
