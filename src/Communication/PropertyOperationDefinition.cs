namespace Telbetec.FiscalPrinterService.Communication
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using global::Telbetec.FiscalPrinterComm;

    /// <summary>The definition of fiscal printer library property read or write operation.</summary>
    /// <CreationDate>2016-09-22</CreationDate>
    internal sealed partial class PropertyOperationDefinition
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="PropertyOperationDefinition"/> class.</summary>
        /// <param name="property">The property.</param>
        /// <param name="value">The value.</param>
        public PropertyOperationDefinition(EFoxProperty property, string value)
        {
            // Write operations have no edit box or converter; Value holds the text to send.
            this.Property = property;
            this.Value = value;
            this.Operation = PropertyOperationType.Write;
        }

        /// <summary>Initializes a new instance of the <see cref="PropertyOperationDefinition"/> class.</summary>
        /// <param name="property">The property.</param>
        public PropertyOperationDefinition(EFoxProperty property)
            : this(property, null, null)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PropertyOperationDefinition"/> class.</summary>
        /// <param name="property">The property.</param>
        /// <param name="editBox">The edit box.</param>
        public PropertyOperationDefinition(EFoxProperty property, TextBox editBox)
            : this(property, editBox, null)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PropertyOperationDefinition"/> class.</summary>
        /// <param name="property">The property.</param>
        /// <param name="editBox">The edit box.</param>
        /// <param name="converter">The optional method to convert property value before visual representation.</param>
        public PropertyOperationDefinition(EFoxProperty property, TextBox editBox, Func<string, string> converter)
        {
            // Read operations start with Value null. EditBox and Converter may both be null;
            // without a converter the raw value is shown.
            this.EditBox = editBox;
            this.Property = property;
            this.Operation = PropertyOperationType.Read;
            this.Converter = converter;
        }
        #endregion

        #region Public Properties

        /// <summary>Gets the converter.</summary>
        /// <value>The converter.</value>
        public Func<string, string> Converter { get; }

        /// <summary>Gets the edit box.</summary>
        /// <value>The edit box.</value>
        public TextBox EditBox { get; }

        /// <summary>Gets a value indicating whether the printer has the property.</summary>
        /// <value><c>true</c> if the printer has the property; otherwise, <c>false</c>.</value>
        public bool Exists { get; internal set; }

        /// <summary>Gets the operation.</summary>
        /// <value>The operation.</value>
        public PropertyOperationType Operation { get; }

        /// <summary>Gets a value indicating whether user interface display property value can fail.</summary>
        /// <value><c>true</c> if possible absence; otherwise, <c>false</c>.</value>
        public bool PossibleAbsence { get; internal set; }

        /// <summary>Gets the property.</summary>
        /// <value>The property.</value>
        public EFoxProperty Property { get; }

        /// <summary>Gets the property value.</summary>
        /// <value>The property value.</value>
        public string Value { get; set; }
        #endregion
        #region Public Static Methods

        /// <summary>Converts <see cref="EFoxProperty.BuildDateTime"/> text date time to localized value.</summary>
        /// <param name="propertyValue">The property value.</param>
        /// <returns>The reformatted property value.</returns>
        public static string ConvertBuildDateTime(string propertyValue)
        {
            DateTime dt;
            // Text in "yyyyMMdd HHmmss" is shown as the current culture's general date and time.
            // Input of any other shape is returned unchanged.
            if (!DateTime.TryParseExact(propertyValue, "yyyyMMdd HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dt))
            {
                return propertyValue;
            }

            return dt.ToString(CultureInfo.CurrentCulture);
        }
        #endregion
    }
}
