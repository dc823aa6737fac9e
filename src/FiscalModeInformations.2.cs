using System;
using System.Windows.Forms;
using Atrip.Utilities;
using Telbetec.FiscalPrinterComm;
using Telbetec.FiscalPrinterService.Communication;
using Telbetec.FiscalPrinterService.Properties;

namespace Telbetec.FiscalPrinterService
{
    /// <summary>
    /// Shows the printer's identifiers and receipt lines read-only; OK is only possible after the
    /// operator ticks the check box.
    /// </summary>
    internal sealed class FiscalModeInformations : Form
    {
        readonly ITranslationTextLoader translator;
        readonly FiscalPrinterSettings data;

        System.ComponentModel.IContainer components;
        RichTextBox richTextBox1;
        Button confirmButton;
        Button cancelButton;
        CheckBox correctValuesCheckBox;

        public FiscalModeInformations(FiscalPrinterSettings data, ITranslationTextLoader translator)
        {
            InitializeComponent();

            this.data = data;
            this.translator = translator;
        }

        void AddIdentificationData(VerySimpleRtfBuilder rtf, string name, EFoxProperty value)
        {
            rtf.Append(RtfTextStyles.Italic, GetText(name)).Append(' ');

            string text = data.GetValue(value);
            if (string.IsNullOrEmpty(text))
            {
                // A null or empty value is shown as the translated "not set" text rather than a
                // blank.
                text = GetText("IdentifierNotSet");
            }
            rtf.AppendLine(text);
        }

        string GetText(string code)
        {
            string text;
            if (translator.TryGetText("FiscalModeInformations", code, out text))
            {
                return text;
            }
            // Every text code must exist in the translation set; a missing one makes the Load
            // handler throw.
            throw new InvalidOperationException("Missing text: " + code);
        }

        void CorrectValuesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The confirm button starts disabled, so it returns OK only while the box is ticked.
            confirmButton.Enabled = correctValuesCheckBox.Checked;
        }

        void FiscalModeInformations_Load(object sender, EventArgs e)
        {
            TranslateWindowsForm.TranslateDialogue(
                this,
                translator,
                "FiscalModeInformations",
                "WindowCaption");

            var rtf = new VerySimpleRtfBuilder(1024);
            rtf.SetStyle(RtfTextStyles.Bold).AppendLine(GetText("IdentificationData")).AppendLine().CloseStyle();

            AddIdentificationData(rtf, "IdentificationDataIco", EFoxProperty.Ico);
            AddIdentificationData(rtf, "IdentificationDataIcdph", EFoxProperty.Icdph);
            AddIdentificationData(rtf, "IdentificationDataDic", EFoxProperty.Dic);
            AddIdentificationData(rtf, "IdentificationDataUniqueNumber", EFoxProperty.UniqueNum);

            rtf.AppendLine().AppendLine();
            rtf.SetStyle(RtfTextStyles.Bold).AppendLine(GetText("HeaderLines")).AppendLine().CloseStyle();

            // Lines up to the CloseStyle below the loop get the fixed-width font, so receipt
            // columns line up.
            VerySimpleRtfBuilder builder = rtf.SetFont("Courier New", 24);
            foreach (string line in data.Header)
            {
                // Empty header lines are skipped, so blank slots in the printer settings are not
                // shown.
                if (!string.IsNullOrEmpty(line))
                {
                    rtf.AppendLine(line);
                }
            }
            builder.CloseStyle();

            rtf.AppendLine().AppendLine();
            rtf.SetStyle(RtfTextStyles.Bold).AppendLine(GetText("TrailerLines")).AppendLine().CloseStyle();

            builder = rtf.SetFont("Courier New", 24);
            foreach (string line in data.Trailer)
            {
                if (!string.IsNullOrEmpty(line))
                {
                    rtf.AppendLine(line);
                }
            }
            builder.CloseStyle();

            richTextBox1.Rtf = rtf.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.richTextBox1 = new RichTextBox();
            this.confirmButton = new Button();
            this.cancelButton = new Button();
            this.correctValuesCheckBox = new CheckBox();
            this.SuspendLayout();
            //
            // richTextBox1
            //
            this.richTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.richTextBox1.Location = new System.Drawing.Point(12, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(381, 375);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            //
            // confirmButton
            //
            this.confirmButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.confirmButton.DialogResult = DialogResult.OK;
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
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cancelButton.DialogResult = DialogResult.Cancel;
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
            this.correctValuesCheckBox.CheckedChanged += new EventHandler(this.CorrectValuesCheckBox_CheckedChanged);
            //
            // FiscalModeInformations
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(405, 427);
            this.Controls.Add(this.correctValuesCheckBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.confirmButton);
            this.Controls.Add(this.richTextBox1);
            this.Icon = Resources.applicationIcon;
            this.MaximumSize = new System.Drawing.Size(421, 466);
            this.Name = "FiscalModeInformations";
            this.ShowInTaskbar = false;
            this.Text = "Fiscal Printer Settings";
            this.Load += new EventHandler(this.FiscalModeInformations_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
