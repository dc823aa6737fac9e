namespace Telbetec.FiscalPrinterService.Communication
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using global::Telbetec.FiscalPrinterComm;

    /// <summary>Information about the settings stored in the memory of the fiscal printer.</summary>
    /// <CreationDate>2016-09-23</CreationDate>
    internal sealed partial class FiscalPrinterSettings
    {

        /// <summary>The header text property values.</summary>
        /// <value>Arbitrary number of lines in the header.</value>
        public string[] Header { get; set; }

        /// <summary>Is the result of the command execution <see cref="FiscalPrinter.ReadFiscalMode"/>.</summary>
        public bool Initialised { get; set; }

        /// <summary>The trailer text property values.</summary>
        /// <value>Arbitrary number of lines in the trailer.</value>
        public string[] Trailer { get; set; }

        /// <inheritdoc cref="FiscalPrinter.SetProperty"/>
        public void SetValue(EFoxProperty property, string value)
        {
            // Add throws ArgumentException if the property was already set, so each instance can
            // be filled only once.
            this.properties.Add(property, value);
        }

    }
}
