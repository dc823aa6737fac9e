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
			if (translator.TryGetText("MainDialogue", MainDialogue.ApplicationCaption, out var text))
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
		private static Color GetWiFiStateColor(int signalLevel)
		{
			if (signalLevel < 45)
				return Color.Red;

			if (signalLevel < 60)
				return Color.Yellow;
			return Color.Green;
		}

		#endregion
	}
}
