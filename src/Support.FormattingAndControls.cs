using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Atrip.Utilities;
using Atrip.Utilities.UserInterface;
using Cyotek.Drawing.Imaging.ColorReduction;
using Telbetec.FiscalPrinterComm;
using Telbetec.FiscalPrinterService.Communication;
using Telbetec.FiscalPrinterService.Properties;
using Resources = Telbetec.FiscalPrinterService.Properties.Resources;

namespace Telbetec.FiscalPrinterService
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal static partial class Support
    {
        #region Private Constants
        /// <summary>
        /// The maximum percent value
        /// </summary>
        private const int MaximalPercentValue = 100;

        /// <summary>
        /// The minimal percent value
        /// </summary>
        private const int MinimalPercentValue = 0;
        #endregion

        #region Public «Methods»        
        /// <summary>
        /// Convert value to correct format of right now set user culture and write it to textBox.
        /// It will add a given suffix for currency and others.
        /// </summary>
        public static void FormatNumericValue([NotNull] TextBox textBox, string value, [NotNull] string format,
            [NotNull] string suffix, out int number)
        {
            // The input is parsed as invariant text and shown in the user culture. Number style
            // accepts sign, grouping and a zero fraction. Example: "1,234" becomes 1234 and, with
            // "N0", prints "1 234" under sk-SK before the suffix. Text that does not parse is
            // shown unchanged and reports 0.
            if (int.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                textBox.Text = number.ToString(format, UserCulture) + suffix;
            }
            else
            {
                textBox.Text = value;
                number = 0;
            }
        }

        /// <summary>
        /// Converts a number to user printable string using currently selected format
        /// </summary>
        public static string FormatToUserString(decimal value, [NotNull] string format)
        {
            return value.ToString(format, UserCulture);
        }

        /// <summary>
        /// Formats the given value to user culture
        /// </summary>
        /// 
        /// <param name="value">
        /// The value.
        /// </param>
        /// 
        /// <returns>
        /// Returns the user printable value
        /// </returns>
        [NotNull]
        public static string FormatToUserString(int value)
        {
            // "N0" groups thousands and drops decimals. Example: 1234567 gives "1,234,567" under
            // en-US.
            return value.ToString("N0", UserCulture);
        }

        /// <summary>
        /// Assigns the given value to the specified control
        /// </summary>
        /// 
        /// <param name="control">
        /// The control.
        /// </param>
        /// 
        /// <param name="value">
        /// The integer value.
        /// </param>
        public static void FormatToUserString([NotNull] TextBox control, int? value)
        {
            if (value.HasValue)
            {
                control.Text = FormatToUserString(value.Value);
            }
            else
            {
                control.Clear();
            }
        }
        /// <summary>
        /// Formats the user message.
        /// </summary>
        /// 
        /// <param name="message">
        /// The message.
        /// </param>
        /// 
        /// <param name="arguments">
        /// The arguments.
        /// </param>
        /// 
        /// <returns>
        /// Returns the localized user friendly message.
        /// </returns>
        [NotNull]
        public static string FormatUserMessage([NotNull] string message, [NotNull] object[] arguments)
        {
            return string.Format(UserCulture, message, arguments);
        }

        /// <summary>
        /// Generates the image box background image.
        /// </summary>
        /// 
        /// <param name="pictureBox">
        /// The picture box.
        /// </param>
        [SuppressMessage("Maintainability", "CA1508:Avoid dead conditional code", Justification = "can not be avoided in using")]
        public static void GenerateImageBoxBackgroundImage([NotNull] PictureBox pictureBox)
        {
            // This draws an 8-pixel checkerboard. The flag flips before each column, so the first
            // column starts its dark squares at y = 8 and the next at y = 0, each stepping 16.
            pictureBox.BackgroundImage = new Bitmap(pictureBox.Width, pictureBox.Height);
            using (Graphics graph = Graphics.FromImage(pictureBox.BackgroundImage))
            using (SolidBrush lightGrayBrush = new SolidBrush(Color.FromArgb(245, 245, 245)))
            using (SolidBrush darkGrayBrush = new SolidBrush(Color.FromArgb(205, 205, 205)))
            {
                bool switchValue = true;
                graph.FillRectangle(lightGrayBrush, 0, 0, pictureBox.Width, pictureBox.Height);
                for (int x = 0; x < pictureBox.Width; x += 8)
                {
                    switchValue = !switchValue;
                    for (int y = switchValue ? 0 : 8; y < pictureBox.Height; y += 16)
                        graph.FillRectangle(darkGrayBrush, x, y, 8, 8);
                }
            }
        }

        /// <summary>
        /// Gets the language codes, the language of the current translation first.
        /// </summary>
        public static string[] GetLanguageCodes()
        {
            // Apart from the first entry, the order puts the active translation first.
            if (IsSkTranslation())
            {
                return new[] { "|", "SK", "EN" };
            }
            return new[] { "|", "EN", "SK" };
        }

        /// <summary>
        /// Determines whether the printer state text value means an open receipt.
        /// </summary>
        public static bool IsReceiptOpen(string printerStateTextValue)
        {
            // NumberStyles.None accepts digits only, so " 2" or "-1" count as not open. Only
            // states 2, 3 and 4 mean an open receipt.
            if (!int.TryParse(printerStateTextValue, NumberStyles.None, CultureInfo.InvariantCulture, out int value))
            {
                return false;
            }

            switch (value)
            {
                case 2:
                case 3:
                case 4:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether this executing assembly
        /// is the Slovak language assembly.
        /// </summary>
        public static bool IsSkTranslation()
        {
            // The language comes from a second extension in the assembly file name. For example,
            // "X.SK.exe" yields ".SK". Without one, any culture name containing SK or CZ, such as
            // "sk-SK" or "cs-CZ", counts as Slovak.
            var location = typeof(Program).Assembly.Location;
            if (!string.IsNullOrEmpty(location))
            {
                string extension = Path.GetExtension(
                    Path.GetFileNameWithoutExtension(location));
                if (String.Equals(extension, ".SK", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                if (String.Equals(extension, ".EN", StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            var name = CultureInfo.CurrentCulture.Name.ToUpperInvariant();
            return name.Contains("SK") || name.Contains("CZ");
        }

        /// <summary>
        /// Determines whether the specified value is zero
        /// </summary>
        /// 
        /// <param name="value">
        /// The value.
        /// </param>
        public static bool IsZero(float value)
        {
            // Compares at three decimals. Example: 0.0004 counts as zero, and 0.002 does not.
            return Convert.ToInt32(Math.Abs(Math.Round(value, 3))*1000) == 0;
        }

        /// <summary>
        /// Selects the combo box item given by its one based index text.
        /// </summary>
        public static void SetComboBoxValue([NotNull] ComboBox comboBox, string value)
        {
            // The text is one-based. Empty, non-numeric or out-of-range text leaves the current
            // selection unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            if (int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out int index)
                && index > 0 && index <= comboBox.Items.Count)
            {
                comboBox.SelectedIndex = index - 1;
            }
        }

        /// <summary>
        /// Loads the dithered image from the given file and shows it in the picture box.
        /// </summary>
        public static void SetImage([NotNull] PictureBox pictureBox, string fileName, out int imageWidth, out int imageHeight)
        {
            Image image = DitherImage.Dither(fileName, 512, 512);
            // Only images larger than the box are zoomed. Smaller ones are centred at their own
            // size.
            if (image.Width > pictureBox.Width || image.Height > pictureBox.Height)
            {
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            // The replaced image is disposed here because setting Image does not dispose the old
            // one.
            pictureBox.Image?.Dispose();
            pictureBox.Image = image;
            pictureBox.Invalidate();
            imageWidth = image.Width;
            imageHeight = image.Height;
        }

        #endregion

        #region « Internal methods (used only inside assembly) »

        /// <summary>
        /// Gets the version text.
        /// </summary>
        /// 
        /// <returns>
        /// Returns the current version.
        /// </returns>
        internal static string GetVersionText([NotNull] ITranslationTextLoader translator)
        {
            if (translator == null)
                return "";

            var name = typeof(Program).Assembly.GetName();
            if (name?.Version == null)
            {
                return "";
            }

            Version version;

            if (name.Version.Build == 0)
            {
                version = new Version(name.Version.Major, name.Version.Minor);
            }
            else
            {
                version = new Version(name.Version.Major, name.Version.Minor, name.Version.Build);
            }
            // The translated format receives the version as {0}.
            if (translator.TryGetText("MainDialogue", "CaptionVersionFormat", out var text))
            {
                return string.Format(UserCulture, text, version);
            }
            else
            {
                return string.Format(UserCulture, " (v{0})", version);
            }
        }

        /// <summary>
        /// In builds without DEBUG, calls to this method and the evaluation of their arguments are
        /// removed.
        /// </summary>
        [Conditional("DEBUG")]
        internal static void SaveMissingTranslations([NotNull] ITranslationTextLoader translator)
        {
            translator.SaveMissingTranslations();
        }

        /// <summary>
        /// Sets the tab page visibility state
        /// </summary>
        /// 
        /// <param name="tabControl">
        /// The tab control.
        /// </param>
        /// 
        /// <param name="tabPage">
        /// The tab page.
        /// </param>
        /// 
        /// <param name="tabEnabled">
        /// The tab state value. When <see langword="true"/> the <paramref name="tabPage"/> will
        /// be visible; when <see langword="false"/> then the <paramref name="tabPage"/> will be hidden.
        /// </param>
        internal static void SetTabState([NotNull] TabControl tabControl, [NotNull] TabPage tabPage, bool tabEnabled)
        {
            // The page is only added or removed when its presence differs from the wanted state. A
            // re-added page goes to the end of the tabs.
            if (tabControl.TabPages.Contains(tabPage))
            {
                if (!tabEnabled)
                {
                    tabControl.TabPages.Remove(tabPage);
                }
            }
            else
            {
                if (tabEnabled)
                {
                    tabControl.TabPages.Add(tabPage);
                }
            }
        }
        #endregion
    }
}
