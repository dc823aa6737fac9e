namespace Telbetec.FiscalPrinterService.Configuration
{
    internal sealed partial class PortSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        private void InitializeComponent()
        {
            this.ethernetConnectionRadioButton = new System.Windows.Forms.RadioButton();
            this.rs232ConnectionRadioButton = new System.Windows.Forms.RadioButton();
            this.usbConnectionRadioButton = new System.Windows.Forms.RadioButton();
            this.linkAddressLabel = new System.Windows.Forms.Label();
            this.linkAddressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.serialSpeedLabel = new System.Windows.Forms.Label();
            this.serialSpeedComboBox = new System.Windows.Forms.ComboBox();
            this.serialPortLabel = new System.Windows.Forms.Label();
            this.serialPortComboBox = new System.Windows.Forms.ComboBox();
            this.ethernetHostLabel = new System.Windows.Forms.Label();
            this.ethernetHostEdit = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.linkAddressNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // ethernetConnectionRadioButton
            // 
            this.ethernetConnectionRadioButton.AutoSize = true;
            this.ethernetConnectionRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ethernetConnectionRadioButton.Location = new System.Drawing.Point(198, 12);
            this.ethernetConnectionRadioButton.Name = "ethernetConnectionRadioButton";
            this.ethernetConnectionRadioButton.Size = new System.Drawing.Size(65, 17);
            this.ethernetConnectionRadioButton.TabIndex = 2;
            this.ethernetConnectionRadioButton.TabStop = true;
            this.ethernetConnectionRadioButton.Text = "Ethernet";
            this.ethernetConnectionRadioButton.UseVisualStyleBackColor = true;
            this.ethernetConnectionRadioButton.CheckedChanged += new System.EventHandler(this.Connection_CheckedChanged);
            // 
            // rs232ConnectionRadioButton
            // 
            this.rs232ConnectionRadioButton.AutoSize = true;
            this.rs232ConnectionRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rs232ConnectionRadioButton.Location = new System.Drawing.Point(101, 12);
            this.rs232ConnectionRadioButton.Name = "rs232ConnectionRadioButton";
            this.rs232ConnectionRadioButton.Size = new System.Drawing.Size(61, 17);
            this.rs232ConnectionRadioButton.TabIndex = 1;
            this.rs232ConnectionRadioButton.TabStop = true;
            this.rs232ConnectionRadioButton.Text = "RS-232";
            this.rs232ConnectionRadioButton.UseVisualStyleBackColor = true;
            this.rs232ConnectionRadioButton.CheckedChanged += new System.EventHandler(this.Connection_CheckedChanged);
            // 
            // usbConnectionRadioButton
            // 
            this.usbConnectionRadioButton.AutoSize = true;
            this.usbConnectionRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.usbConnectionRadioButton.Location = new System.Drawing.Point(12, 12);
            this.usbConnectionRadioButton.Name = "usbConnectionRadioButton";
            this.usbConnectionRadioButton.Size = new System.Drawing.Size(47, 17);
            this.usbConnectionRadioButton.TabIndex = 0;
            this.usbConnectionRadioButton.TabStop = true;
            this.usbConnectionRadioButton.Text = "USB";
            this.usbConnectionRadioButton.UseVisualStyleBackColor = true;
            this.usbConnectionRadioButton.CheckedChanged += new System.EventHandler(this.Connection_CheckedChanged);
            // 
            // linkAddressLabel
            // 
            this.linkAddressLabel.AutoSize = true;
            this.linkAddressLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkAddressLabel.Location = new System.Drawing.Point(342, 36);
            this.linkAddressLabel.Name = "linkAddressLabel";
            this.linkAddressLabel.Size = new System.Drawing.Size(70, 13);
            this.linkAddressLabel.TabIndex = 7;
            this.linkAddressLabel.Text = "Link address:";
            // 
            // linkAddressNumericUpDown
            // 
            this.linkAddressNumericUpDown.BackColor = System.Drawing.SystemColors.Window;
            this.linkAddressNumericUpDown.Location = new System.Drawing.Point(345, 55);
            this.linkAddressNumericUpDown.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.linkAddressNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.linkAddressNumericUpDown.Name = "linkAddressNumericUpDown";
            this.linkAddressNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.linkAddressNumericUpDown.TabIndex = 8;
            this.linkAddressNumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // serialSpeedLabel
            // 
            this.serialSpeedLabel.AutoSize = true;
            this.serialSpeedLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.serialSpeedLabel.Location = new System.Drawing.Point(242, 36);
            this.serialSpeedLabel.Name = "serialSpeedLabel";
            this.serialSpeedLabel.Size = new System.Drawing.Size(41, 13);
            this.serialSpeedLabel.TabIndex = 5;
            this.serialSpeedLabel.Text = "Speed:";
            // 
            // serialSpeedComboBox
            // 
            this.serialSpeedComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.serialSpeedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serialSpeedComboBox.FormattingEnabled = true;
            this.serialSpeedComboBox.Location = new System.Drawing.Point(245, 54);
            this.serialSpeedComboBox.Name = "serialSpeedComboBox";
            this.serialSpeedComboBox.Size = new System.Drawing.Size(94, 21);
            this.serialSpeedComboBox.TabIndex = 6;
            this.serialSpeedComboBox.SelectedIndexChanged += new System.EventHandler(this.ValidateValues);
            // 
            // serialPortLabel
            // 
            this.serialPortLabel.AutoSize = true;
            this.serialPortLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.serialPortLabel.Location = new System.Drawing.Point(12, 36);
            this.serialPortLabel.Name = "serialPortLabel";
            this.serialPortLabel.Size = new System.Drawing.Size(103, 13);
            this.serialPortLabel.TabIndex = 3;
            this.serialPortLabel.Text = "Communication port:";
            // 
            // serialPortComboBox
            // 
            this.serialPortComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.serialPortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serialPortComboBox.FormattingEnabled = true;
            this.serialPortComboBox.Location = new System.Drawing.Point(12, 52);
            this.serialPortComboBox.Name = "serialPortComboBox";
            this.serialPortComboBox.Size = new System.Drawing.Size(224, 21);
            this.serialPortComboBox.TabIndex = 4;
            this.serialPortComboBox.SelectedIndexChanged += new System.EventHandler(this.ValidateValues);
            // 
            // ethernetHostLabel
            // 
            this.ethernetHostLabel.AutoSize = true;
            this.ethernetHostLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ethernetHostLabel.Location = new System.Drawing.Point(12, 80);
            this.ethernetHostLabel.Name = "ethernetHostLabel";
            this.ethernetHostLabel.Size = new System.Drawing.Size(72, 13);
            this.ethernetHostLabel.TabIndex = 9;
            this.ethernetHostLabel.Text = "Host address:";
            // 
            // ethernetHostEdit
            // 
            this.ethernetHostEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ethernetHostEdit.Location = new System.Drawing.Point(12, 96);
            this.ethernetHostEdit.Name = "ethernetHostEdit";
            this.ethernetHostEdit.Size = new System.Drawing.Size(393, 20);
            this.ethernetHostEdit.TabIndex = 10;
            this.ethernetHostEdit.TextChanged += new System.EventHandler(this.ValidateValues);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(330, 132);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 12;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(12, 132);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // PortSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(424, 167);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.ethernetConnectionRadioButton);
            this.Controls.Add(this.rs232ConnectionRadioButton);
            this.Controls.Add(this.usbConnectionRadioButton);
            this.Controls.Add(this.linkAddressLabel);
            this.Controls.Add(this.linkAddressNumericUpDown);
            this.Controls.Add(this.serialSpeedLabel);
            this.Controls.Add(this.serialSpeedComboBox);
            this.Controls.Add(this.serialPortLabel);
            this.Controls.Add(this.serialPortComboBox);
            this.Controls.Add(this.ethernetHostLabel);
            this.Controls.Add(this.ethernetHostEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PortSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Port Settings";
            this.Load += new System.EventHandler(this.PortSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.linkAddressNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton ethernetConnectionRadioButton;
        private System.Windows.Forms.RadioButton rs232ConnectionRadioButton;
        private System.Windows.Forms.RadioButton usbConnectionRadioButton;
        private System.Windows.Forms.Label linkAddressLabel;
        private System.Windows.Forms.NumericUpDown linkAddressNumericUpDown;
        private System.Windows.Forms.Label serialSpeedLabel;
        private System.Windows.Forms.ComboBox serialSpeedComboBox;
        private System.Windows.Forms.Label serialPortLabel;
        private System.Windows.Forms.ComboBox serialPortComboBox;
        private System.Windows.Forms.Label ethernetHostLabel;
        private System.Windows.Forms.TextBox ethernetHostEdit;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
