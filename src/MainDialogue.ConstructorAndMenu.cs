/*
 * Builds the main form: the constructor stores the configuration, sets the service-time picker to
 * a short time format, and gathers the nine header and nine trailer text boxes into arrays. Menu
 * handlers show the about dialogue or close the form, and a helper turns the ticked logo boxes
 * into logo numbers. Defining CODE_ANALYSIS keeps the SuppressMessage attribute below in the
 * build, since that attribute is conditional on this symbol.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Atrip.Utilities;
using Atrip.Utilities.UserInterface;

using Telbetec.FiscalPrinterService.Communication;
using Telbetec.FiscalPrinterService.Configuration;
using Telbetec.FiscalPrinterService.CustomControls;

namespace Telbetec.FiscalPrinterService
{
    [SuppressMessage("Maintainability", "CA1501:Avoid excessive inheritance", Justification = "can not be avoided")]
    internal sealed partial class MainDialogue: Form, ITranslationSource
    {

        private const Int32 MaximalCorrectSignalState = 100;
        private CheckBeforeExecutionButton registerUnsentMessagesButton;
        private TextBox countOfUnsentMessagesTextBox;
        private Label countOfUnsentMessagesLabel;
        private CheckBeforeExecutionButton retrieveUnsentMessageCountButton;

        public MainDialogue(ApplicationConfiguration configuration)
        {
            // Must run first: the text boxes gathered below are created here, and the arrays would
            // otherwise hold nulls.
            InitializeComponent();

            this.configuration = configuration;

            scheduledServiceTimeDateTimePicker.CustomFormat = Support.ShortTimePattern;

            // Array order follows line order, so index i holds line i + 1.
            headerLogoLines = new[] { headerLine1TextBox, headerLine2TextBox, headerLine3TextBox, headerLine4TextBox, headerLine5TextBox,
                headerLine6TextBox, headerLine7TextBox, headerLine8TextBox, headerLine9TextBox };
            trailerLogoLines = new[] { trailerLine1TextBox, trailerLine2TextBox, trailerLine3TextBox, trailerLine4TextBox, trailerLine5TextBox,
                trailerLine6TextBox, trailerLine7TextBox, trailerLine8TextBox, trailerLine9TextBox };
        }

        #region ITranslationSource Members
        /// <summary>
        /// Explicit implementation, so the translator is reachable only through an
        /// ITranslationSource reference.
        /// </summary>
        TranslateWindowsForm ITranslationSource.GetTranslator()
        {
            return translator;
        }
        #endregion

        private static void SetCheckBoxObsoleteState(CheckBox checkBox)
        {
            // Indeterminate plus disabled shows the box as neither on nor off and stops the user
            // changing it.
            checkBox.CheckState = CheckState.Indeterminate;
            checkBox.Enabled = false;
        }

        private void AboutToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            Support.ShowAboutDialogue(this, translator.UnderlyingTranslator);
        }

        private void ExitToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns 1-based logo numbers in box order; with boxes 2 and 5 ticked the result is [2,
        /// 5], and with none ticked it is empty.
        /// </summary>
        private List<Int32> GetGraphicsLogoPrintList()
        {
            CheckBox[] logoCheckboxes =
                {
                    printLogo1CheckBox,
                    printLogo2CheckBox,
                    printLogo3CheckBox,
                    printLogo4CheckBox,
                    printLogo5CheckBox,
                    printLogo6CheckBox,
                    printLogo7CheckBox,
                    printLogo8CheckBox
                };

            // Capacity is the largest possible count, so adding never reallocates.
            var list = new List<Int32>(logoCheckboxes.Length);

            for (var i = 0; i < logoCheckboxes.Length; ++i)
            {
                if (logoCheckboxes[i].Checked)
                    list.Add(i + 1);
            }

            return list;
        }
    }
}
