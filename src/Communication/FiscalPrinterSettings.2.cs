namespace Telbetec.FiscalPrinterService.Communication
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using global::Telbetec.FiscalPrinterComm;

    /// <summary>Infromation about the settings stored in the memory of the fiscal printer.</summary>
    /// <CreationDate>2016-09-23</CreationDate>
    internal sealed class FiscalPrinterSettings
    {
        private readonly Dictionary<EFoxProperty, string> properties = new Dictionary<EFoxProperty, string>();

        /// <summary>The header text property values.</summary>
        /// <value>Arbitrary number of lines in the header.</value>
        public string[] Header { get; set; }

        /// <summary>Is the result of the command execution <see cref="FiscalPrinter.ReadFiscalMode"/>.</summary>
        public bool Initialised { get; set; }

        /// <summary>The trailer text property values.</summary>
        /// <value>Arbitrary number of lines in the trailer.</value>
        public string[] Trailer { get; set; }

        /// <inheritdoc cref="FiscalPrinter.GetProperty"/>
        public string GetValue(EFoxProperty property)
        {
            string value;
            if (this.properties.TryGetValue(property, out value))
            {
                return value;
            }

            // Callers cannot tell an absent value from an empty one.
            return string.Empty;
        }

        /// <inheritdoc cref="FiscalPrinter.GetProperty"/>
        public void GetValue(EFoxProperty property, TextBox textBox)
        {
            string value;
            if (this.properties.TryGetValue(property, out value))
            {
                textBox.Text = value;
            }
            else
            {
                // An absent property clears the box instead of keeping its old text.
                textBox.Clear();
            }
        }

        /// <inheritdoc cref="FiscalPrinter.SetProperty"/>
        public void SetValue(EFoxProperty property, string value)
        {
            // Add throws ArgumentException if the property was already set, so each instance can
            // be filled only once.
            this.properties.Add(property, value);
        }

        /// <summary>Determines whether fiscal information present.</summary>
        /// <remarks>Fiscal information properties can be present only if printer is in fiscal mode.</remarks>
        internal bool ContainsFiscalInformationData()
        {
            // Requires UniqueNum plus at least one of Ico, Icdph or Dic.
            if (string.IsNullOrEmpty(this.GetValue(EFoxProperty.UniqueNum)))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(this.GetValue(EFoxProperty.Ico)))
            {
                return true;
            }

            if (!string.IsNullOrEmpty(this.GetValue(EFoxProperty.Icdph)))
            {
                return true;
            }

            return !string.IsNullOrEmpty(this.GetValue(EFoxProperty.Dic));
        }
    }
}
