/*
 * Shows a read-only dialog with the printer's identification numbers and its receipt header and
 * trailer lines, so the operator can confirm them. On Load the window is translated and an RTF
 * document is built, with bold headings, italic labels and Courier New for the receipt lines. That
 * document then goes into the rich text box. Confirm stays disabled until the check box is ticked;
 * it closes the dialog with OK, and Cancel or Escape close it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Atrip.Utilities;
using Telbetec.FiscalPrinterComm;

namespace Telbetec.FiscalPrinterService
{
    sealed internal partial class FiscalModeInformations : Form
    {
        readonly ITranslationTextLoader translator;
        readonly FiscalPrinterService.Communication.FiscalPrinterSettings data;
        RichTextBox richTextBox1;
        Button confirmButton;
        Button cancelButton;
        CheckBox correctValuesCheckBox;
        IContainer components = null;

        public FiscalModeInformations(Communication.FiscalPrinterSettings data, ITranslationTextLoader translator)
        {
            InitializeComponent();
            this.data = data;
            this.translator = translator;
        }

        /// <summary>
        /// Writes one line of label, space and value. A null or empty setting is shown as the
        /// translated not-set text.
        /// </summary>
        void AddIdentificationData(VerySimpleRtfBuilder rtf, string labelCode, EFoxProperty property)
        {
            rtf.Append(RtfTextStyles.Italic, GetSettingsText(labelCode)).Append(' ');
            string settingValue = data.GetValue(property);
            if (string.IsNullOrEmpty(settingValue))
            {
                settingValue = GetSettingsText("IdentifierNotSet");
            }

            rtf.AppendLine(settingValue);
        }

        /// <summary>
        /// Throws when a text is missing, so every code used here must exist in the
        /// FiscalPrinterSettings section, or else Load fails while the dialog opens.
        /// </summary>
        string GetSettingsText(string code)
        {
            if (translator.TryGetText("FiscalPrinterSettings", code, out string localized))
            {
                return localized;
            }
            throw new InvalidOperationException("Missing text: " + code);
        }

        /// <summary>
        /// Unchecking the box disables Confirm again, so OK can only be chosen while the box is
        /// ticked.
        /// </summary>
        void CorrectValuesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            confirmButton.Enabled = correctValuesCheckBox.Checked;
        }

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

        /// <summary>
        /// Confirm starts disabled and is enabled only by the check box handler. The anchors let
        /// the text box grow with the form up to MaximumSize, while the buttons and check box stay
        /// at the bottom.
        /// </summary>
        void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.confirmButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.correctValuesCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left) | AnchorStyles.Right;
            this.richTextBox1.Location = new System.Drawing.Point(12, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(381, 375);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            this.confirmButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.confirmButton.Enabled = false;
            this.confirmButton.Location = new System.Drawing.Point(318, 393);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(75, 23);
            this.confirmButton.TabIndex = 3;
            this.confirmButton.Text = "Confirm";
            this.confirmButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(12, 393);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // correctValuesCheckBox
            // 
            this.correctValuesCheckBox.AutoSize = true;
            this.correctValuesCheckBox.Location = new System.Drawing.Point(169, 397);
            this.correctValuesCheckBox.Name = "correctValuesCheckBox";
            this.correctValuesCheckBox.Size = new System.Drawing.Size(112, 17);
            this.correctValuesCheckBox.TabIndex = 2;
            this.correctValuesCheckBox.Text = "Values are correct";
            this.correctValuesCheckBox.UseVisualStyleBackColor = true;
            this.correctValuesCheckBox.CheckedChanged += new System.EventHandler(CorrectValuesCheckBox_CheckedChanged);
            // 
            // FiscalModeInformations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(405, 427);
            this.Controls.Add(this.correctValuesCheckBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.confirmButton);
            this.Controls.Add(this.richTextBox1);
            this.Icon = Properties.Resources.applicationIcon;
            this.MaximumSize = new System.Drawing.Size(421, 466);
            this.Name = "FiscalModeInformations";
            this.ShowInTaskbar = false;
            this.Text = "Fiscal Printer Settings";
            this.Load += new System.EventHandler(FiscalModeInformations_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
