/*
 * Describes one printer property operation. It is either a write that carries a value, or a read
 * that can fill a TextBox after passing the text through an optional converter. The constructor
 * used fixes Operation.
 */
using System;
using Telbetec.FiscalPrinterComm;
using System.Windows.Forms;
using System.Globalization;

namespace Telbetec.FiscalPrinterService.Communication
{
    internal sealed class PropertyOperationDefinition
    {
        /// <summary>
        /// The only constructor that creates a write. EditBox and Converter stay null.
        /// </summary>
        public PropertyOperationDefinition(EFoxProperty property, string value)
        {
            Property = property;
            this.Value = value;
            Operation = PropertyOperationType.Write;
        }

        /// <summary>
        /// A read with no edit box and no converter.
        /// </summary>
        public PropertyOperationDefinition(EFoxProperty property)
            : this(property, null, null)
        {
        }

        public PropertyOperationDefinition(EFoxProperty property, TextBox editBox)
            : this(property, editBox, null)
        {
        }

        public PropertyOperationDefinition(EFoxProperty property, TextBox editBox, Func<string, string> converter)
        {
            this.EditBox = editBox;
            Property = property;
            Operation = PropertyOperationType.Read;
            Converter = converter;
        }

        public Func<string, string> Converter { get; }

        public TextBox EditBox { get; }

        public bool Exists { get; internal set; }

        public PropertyOperationType Operation { get; }

        public bool PossibleAbsence { get; internal set; }

        public EFoxProperty Property { get; }

        public string Value { get; set; }

        /// <summary>
        /// Turns "yyyyMMdd HHmmss" text into the current culture's general date and time. Text that
        /// does not match is returned unchanged. Its signature fits Converter.
        /// </summary>
        public static string ConvertBuildDateTime(string propertyValue)
        {
            if (!DateTime.TryParseExact(propertyValue, "yyyyMMdd HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime buildDateTime))
                return propertyValue;

            return buildDateTime.ToString(CultureInfo.CurrentCulture);
        }
    }
}
