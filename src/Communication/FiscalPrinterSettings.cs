/*
 * Holds printer property values keyed by property, together with header and trailer line arrays
 * and an Initialised flag. Each value is stored once with SetValue and read back either as a
 * string or straight into a TextBox.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Telbetec.FiscalPrinterComm;

namespace Telbetec.FiscalPrinterService.Communication
{
    internal sealed partial class FiscalPrinterSettings
    {
        private readonly Dictionary<EFoxProperty, string> properties = new Dictionary<EFoxProperty, string>();

        /// <summary>
        /// A missing property yields an empty string instead of an exception.
        /// </summary>
        public string GetValue(EFoxProperty property)
        {
            if (properties.TryGetValue(property, out string value))
                return value;

            // Při chybě nepoužívám Assert protože je to exception
            return "";
        }

        /// <summary>
        /// A missing property clears the box, so text from an earlier read does not remain.
        /// </summary>
        public void GetValue(EFoxProperty property, TextBox textBox)
        {
            if (properties.TryGetValue(property, out string newValue))
                textBox.Text = newValue;
            else
                textBox.Clear();
        }

        /// <summary>
        ///  Při registraci pořizuju veškerá data pro zápis do EKA
        /// </summary>
        /// <returns>True když je ohlášena možnost pořídit všechna data pro EKA</returns>
        internal bool ContainsFiscalInformationData()
        {
            // Needs a non-empty UniqueNum and at least one of Ico, Icdph or Dic. UniqueNum with
            // only Dic gives true, while Ico without UniqueNum gives false.
            if (string.IsNullOrEmpty(GetValue(EFoxProperty.UniqueNum))) return false;

            if (!string.IsNullOrEmpty(GetValue(EFoxProperty.Ico))) return true;
            if (!string.IsNullOrEmpty(GetValue(EFoxProperty.Icdph))) return true;
            return !string.IsNullOrEmpty(GetValue(EFoxProperty.Dic));
        }
    }
}
