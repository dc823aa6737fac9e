/*
 * Fills the fiscal mode information dialog when it loads: the caption is translated, then an RTF
 * document is built with bold section titles, identification values, and the header and trailer
 * lines in a fixed-width font, and the result goes into the rich text box. A missing title
 * translation stops the load with an exception.
 */
using System;
using System.Windows.Forms;
using Atrip.Utilities;
using Telbetec.FiscalPrinterComm;
using Telbetec.FiscalPrinterService.Communication;
using Telbetec.FiscalPrinterService.Properties;

namespace Telbetec.FiscalPrinterService
{
    internal sealed partial class FiscalModeInformations : Form
    {

        /// <summary>
        /// Looks the code up in the "FiscalModeInformations" section of the translator; a missing
        /// entry throws instead of returning a fallback, so absent texts surface at once.
        /// </summary>
        string GetText(string code)
        {
            string text;
            if (translator.TryGetText("FiscalModeInformations", code, out text))
            {
                return text;
            }
            throw new InvalidOperationException("Missing text: " + code);
        }

        void FiscalModeInformations_Load(object sender, EventArgs e)
        {
            TranslateWindowsForm.TranslateDialogue(
                this,
                translator,
                "FiscalModeInformations",
                "WindowCaption");

            var rtf = new VerySimpleRtfBuilder(1024);
            // Each bold title is followed by an empty line before the style is closed.
            rtf.SetStyle(RtfTextStyles.Bold).AppendLine(GetText("IdentificationData")).AppendLine().CloseStyle();

            AddIdentificationData(rtf, "IdentificationDataIco", EFoxProperty.Ico);
            AddIdentificationData(rtf, "IdentificationDataIcdph", EFoxProperty.Icdph);
            AddIdentificationData(rtf, "IdentificationDataDic", EFoxProperty.Dic);
            AddIdentificationData(rtf, "IdentificationDataUniqueNumber", EFoxProperty.UniqueNum);

            rtf.AppendLine().AppendLine();
            rtf.SetStyle(RtfTextStyles.Bold).AppendLine(GetText("HeaderLines")).AppendLine().CloseStyle();

            VerySimpleRtfBuilder builder = rtf.SetFont("Courier New", 24);
            foreach (string line in data.Header)
            {
                // Null or empty entries are skipped, so unused lines leave no blank rows.
                if (!string.IsNullOrEmpty(line))
                {
                    rtf.AppendLine(line);
                }
            }
            // Closes the font opened by SetFont, ending the fixed-width block.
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

            // The text box receives the document only after every section is built.
            richTextBox1.Rtf = rtf.ToString();
        }
    }
}
