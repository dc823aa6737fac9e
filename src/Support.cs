/*
 * Shared helpers for the main window: culture-aware number formatting into text boxes, parsing of
 * printer status strings, choice of interface language, memory and Wi-Fi gauges drawn through
 * ProgressStateDrawing with colour thresholds, loading of logo images reduced by DitherImage, and
 * small tab, combo box and About window tasks. Status text from the printer is parsed with the
 * invariant culture, while displayed text uses the current culture.
 */
namespace Telbetec.FiscalPrinterService
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Globalization;
	using System.IO.Ports;
	using System.Windows.Forms;
	using System.Reflection;
	using System.IO;
	using System.Diagnostics;
	using Atrip.Utilities;
	using Atrip.Utilities.UserInterface;
	using Configuration;
	using FiscalPrinterComm;
	using Cyotek.Drawing.Imaging.ColorReduction;
	using Properties;

	/// <summary>
	/// Represents the support class for the program.
	/// </summary>
	internal static partial class Support
	{
		#region Constants

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the short time pattern of the currently used culture.
		/// </summary>
		public static string ShortTimePattern => UserCulture.DateTimeFormat.ShortTimePattern;

		/// <summary>
		/// Gets the currently used culture.
		/// </summary>
		public static CultureInfo UserCulture => CultureInfo.CurrentCulture;

		#endregion

		#region Public Methods

		public static string FormatToUserString(decimal vale, string format) => vale.ToString(format, UserCulture);

		/// <summary>
		/// A null value clears the box instead of showing zero.
		/// </summary>
		public static void FormatToUserString(TextBox control, int? value)
		{
			if (value.HasValue)
				control.Text = FormatToUserString(value.Value);
			else
				control.Clear();
		}

		public static string FormatUserMessage(string message, params object[] arguments) => string.Format(UserCulture, message, arguments);

		/// <summary>
		/// The raw text is parsed invariantly with NumberStyles.Number (sign, group separators and
		/// surrounding spaces allowed) and shown reformatted with the suffix; unparseable text is
		/// shown unchanged without the suffix, and number becomes 0. For example, "2048" with "N0"
		/// and " kB" shows "2,048 kB" in English.
		/// </summary>
		public static void FormatNumericValue(TextBox textBox, string value, string format, string sufix, out int number)
		{
			if (int.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
				textBox.Text = number.ToString(format, UserCulture) + sufix;
			else
			{
				textBox.Text = value;
				number = 0;
			}
		}

		/// <summary>
		/// Fills the box with a checkerboard of two greys in 8-pixel cells: offset is flipped
		/// before each column, so the column at x 0 starts at y 8, the one at x 8 at y 0, and each
		/// column paints every other cell.
		/// </summary>
		public static void GenerateImageBoxBackgroundImage(PictureBox pictureBox)
		{
			pictureBox.BackgroundImage = new Bitmap(pictureBox.Width, pictureBox.Height);

			using var g = Graphics.FromImage(pictureBox.BackgroundImage);
			using var b1 = new SolidBrush(Color.FromArgb(245, 245, 245));
			using var b2 = new SolidBrush(Color.FromArgb(205, 205, 205)); // Darker shade
			var offset = true;

			g.FillRectangle(b1, 0, 0, pictureBox.Width, pictureBox.Height);
			for (var x = 0; x < pictureBox.Width; x += 8)
			{
				offset = !offset;
				for (var y = offset ? 0 : 8; y < pictureBox.Height; y += 16)
				{
					g.FillRectangle(b2, x, y, 8, 8);
				}
			}
		}

				new[] { "|", "EN", "SK" };

		/// <summary>
		/// The value is a 1-based index written as plain digits, so "1" selects the first item;
		/// empty, non-numeric, zero or past-the-end values leave the selection unchanged.
		/// </summary>
		public static void SetComboBoxValue(ComboBox comboBox, string value)
		{
			if (string.IsNullOrEmpty(value))
				return;

			if (!int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out var state) || state <= 0 || state > comboBox.Items.Count)
				return;

			comboBox.SelectedIndex = state - 1;
		}

		/// <summary>
		/// The dithered image's size is returned through the out parameters; images larger than the
		/// box are zoomed to fit, and smaller ones are centred at actual size.
		/// </summary>
		public static void SetImage(PictureBox pictureBox, string fileName, out int imageWidth, out int imageHeight)
		{
			var image = DitherImage.Dither(fileName, 512, 512);


			if (image.Width > pictureBox.Width || image.Height > pictureBox.Height)
				pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			else
				pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;

			// The previous image is disposed before the new one is assigned, so no other holder
			// may keep using it.
			pictureBox.Image?.Dispose();
			pictureBox.Image = image;
			pictureBox.Invalidate();
			imageWidth = image.Width;
			imageHeight = image.Height;
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// Displays the USED memory state onto the text box and the draw box.
		/// </summary>
		/// <param name="textBox">The text box for the value display.</param>
		/// <param name="usageBarImage">The image box on which the usage bar is drawn.</param>
		/// <param name="state">The memory used state, negative or empty value means an error.</param>
		internal static void DisplayUsageState(TextBox textBox, PictureBox usageBarImage, string state)
		{
			// The gauge is drawn first whatever the text. Plain digits are treated as a
			// percentage, so "75" becomes 0.75 and shows as 75 % under P0; any other text,
			// including negative numbers, which NumberStyles.None rejects, is shown as received.
			DrawUsageState(usageBarImage, state);
			if (string.IsNullOrWhiteSpace(state))
				textBox.Clear();
			else
			{
				var isPercentReportable = int.TryParse(state, NumberStyles.None, CultureInfo.InvariantCulture, out var memoryUsage);
				textBox.Text = isPercentReportable ? (memoryUsage / 100m).ToString("P0", UserCulture) : state;
			}
		}

		/// <summary>
		/// Draws the USED memory state onto the draw box.
		/// </summary>
		/// <param name="usageBarImage">The image box on which the usage bar is drawn.</param>
		/// <param name="state">The memory used state, negative or empty value means an error.</param>
		internal static void DrawUsageState(PictureBox usageBarImage, string state)
		{
			// Plain digits fill a 0–100 gauge with ticks, coloured by GetUsageColour; null, empty,
			// signed or other text gives a dark orange fade without ticks, and values above 100
			// parse but become an OrangeRed fade in DrawState.
			var drawing = new ProgressStateDrawing(usageBarImage) { Minimal = MinimalPercentValue, Maximal = MaximalPercentValue };
			if (int.TryParse(state, NumberStyles.None, CultureInfo.InvariantCulture, out var memoryUsage))
			{
				drawing.Value = memoryUsage;
				drawing.DrawScaleGauge = true;
				drawing.DrawState(GetUsageColour(memoryUsage));
			}
			else
			{
				drawing.DrawScaleGauge = false;
				drawing.DrawIndeterminate(Color.DarkOrange);
			}
		}

		/// <summary>
		/// Draws the WiFi connection strength onto the draw box.
		/// </summary>
		/// <param name="pictureBox">The image box to draw to.</param>
		/// <param name="state">The connection strength, empty value means an error.</param>
		/// <param name="minimal">The minimal allowed value.</param>
		/// <param name="maximal">The maximal allowed value.</param>
		internal static void DrawWiFiState(PictureBox pictureBox, string state, int minimal, int maximal)
		{
			// Null draws an empty bar, whereas an empty string fails parsing and shows a red fade.
			var drawing = new ProgressStateDrawing(pictureBox) { Minimal = minimal, Maximal = maximal };
			if (state == null)
			{
				drawing.DrawEmpty();
				return;
			}

			Color color;
			if (int.TryParse(state, NumberStyles.Number, CultureInfo.InvariantCulture, out var wifiState))
			{
				if (wifiState >= minimal && wifiState <= maximal)
				{
					drawing.Value = wifiState;
					drawing.DrawScaleGauge = true;
					drawing.DrawState(GetWiFiStateColor(wifiState));
					return;
				}

				// NumberStyles.Number admits a sign, so -1 parses and, when outside the range, is
				// marked HotPink; other out-of-range values get OrangeRed.
				color = wifiState == -1 ? Color.HotPink : Color.OrangeRed;
			}
			else
				color = Color.Red;

			drawing.DrawScaleGauge = false;
			drawing.DrawIndeterminate(color);
		}

		/// <summary>
		/// Gets the version text used for the application title bar.
		/// </summary>
		/// <param name="translator">The current text translator.</param>
		/// <returns>The text for the caption.</returns>
		internal static string GetVersionText(ITranslationTextLoader translator)
		{
			// Shows Major.Minor when Build is 0, otherwise Major.Minor.Build, and never shows
			// Revision; the translated CaptionVersionFormat is used when found, otherwise " (v…)".
			if (translator == null)
				return string.Empty;

			var assemblyName = typeof(Program).Assembly.GetName();
			if (assemblyName?.Version == null)
				return string.Empty;

			var version = assemblyName.Version.Build == 0 ?
				new Version(assemblyName.Version.Major, assemblyName.Version.Minor) :
				new Version(assemblyName.Version.Major, assemblyName.Version.Minor, assemblyName.Version.Build);
			return translator.TryGetText("MainDialogue", "CaptionVersionFormat", out var format) ?
				string.Format(UserCulture, format, version) :
				string.Format(UserCulture, " (v{0})", version);
		}

		/// <summary>
		/// Saves, if required, the translations file, in Debug mode.
		/// </summary>
		/// <param name="translator">The current text translator.</param>
		[Conditional("DEBUG")]
		internal static void SaveMissingTranslations(ITranslationTextLoader translator) => translator.SaveMissingTranslations();

		/// <summary>
		/// Verifies whether a tab page should be added or removed and does it accordingly.
		/// </summary>
		/// <param name="tabControl">The <see cref="TabControl" /> to work with.</param>
		/// <param name="tabPage">The <see cref="TabPage" /> to check if should be added / removed.</param>
		/// <param name="tabEnabled">Indicates whether to add or remove the tab page.</param>
		internal static void SetTabState(TabControl tabControl, TabPage tabPage, bool tabEnabled)
		{
			// A removed page keeps its TabPage object and controls, so it can be added back; Add
			// appends it at the end of the tabs rather than at its former position.
			if (tabControl.TabPages.Contains(tabPage))
			{
				if (tabEnabled)
					return;

				tabControl.TabPages.Remove(tabPage);
			}
			else
			{
				if (!tabEnabled)
					return;

				tabControl.TabPages.Add(tabPage);
			}
		}

		/// <summary>
		/// Shows the modal 'About dialogue' window.
		/// </summary>
		/// <param name="mainDialogue">The parent main dialogue.</param>
		/// <param name="translator">The translator to use.</param>
		internal static void ShowAboutDialogue(MainDialogue mainDialogue, ITranslationTextLoader translator)
		{
			// The dialogue is disposed once the modal ShowDialog returns; the application name is
			// replaced only when a translation exists.
			using var dialogue = new AboutDialogue(mainDialogue, Resources.applicationImage);
			dialogue.Translator = translator;
			var libraryInformation = LibraryInformation.ReadLibraryInformation();
			dialogue.AddNativeLibrary(libraryInformation.NativeLibraryName, libraryInformation.NativeLibraryVersion);
			if (translator.TryGetText("MainDialogue", "ApplicationCaptionLite", out var text))
				dialogue.TranslatableApplicationName = text;

			dialogue.ShowDialog();
		}

		#endregion

		#region Auxiliary Methods

		/// <summary>
		/// Below 80 is blue, 80 to 89 is orange-red, and 90 or more is red.
		/// </summary>
		private static Color GetUsageColour(int usagePercent)
		{
			if (usagePercent < 80)
				return Color.DeepSkyBlue;

			if (usagePercent < 90)
				return Color.OrangeRed;

			return Color.Red;
		}

		/// <summary>
		/// Below 45 is red, 45 to 59 is yellow, and 60 or more is green; the thresholds apply to
		/// the raw value whatever range the caller passed.
		/// </summary>
		private static Color GetWiFiStateColor(int usagePercent)
		{
			if (usagePercent < 45)
				return Color.Red;

			if (usagePercent < 60)
				return Color.Yellow;
			return Color.Green;
		}

		#endregion
	}
}
