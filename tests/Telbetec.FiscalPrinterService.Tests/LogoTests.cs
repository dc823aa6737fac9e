/*
 * Exercises the text logo lines and the graphic logos kept in printer memory. Image generates PNG
 * files, which reach the program's open dialog through ui.FileNames. Printing is checked from the
 * text written to the Ui.Paper file. The expected memory sizes equal width times height divided by
 * eight, so each uploaded logo lowers the reported free space by that many bytes.
 */
namespace Telbetec.FiscalPrinterService.Tests
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using Xunit;

	public class LogoTests
	{
		[Fact]
		public void HeaderAndTrailerLinesAreReadEditedAndWrittenBack()
		{
			using (var ui = new Ui())
			{
				ui.Click("readInitialisationSettingsButton");
				Assert.Equal("SHOP S.R.O.", ui.Text("headerLine1TextBox"));
				Assert.Equal("Thank you", ui.Text("trailerLine1TextBox"));

				ui.Get<TextBox>("headerLine9TextBox").Text = "Open 8-20";
				ui.Click("setHeaderLinesButton");
				ui.Get<TabControl>("textLogoTabControl").SelectedTab = ui.Get<TabPage>("trailerTextLogoTabPage");
				ui.Get<TextBox>("trailerLine2TextBox").Text = "See you";
				ui.Click("setTrailerLinesButton");
				Assert.Equal(new[] { "The header lines were written.", "The trailer lines were written." }, ui.Messages);

				// Clearing the box before reading shows that the value comes back from the device
				// rather than staying in the box.
				ui.Get<TextBox>("headerLine9TextBox").Text = string.Empty;
				ui.Click("readInitialisationSettingsButton");
				Assert.Equal("Open 8-20", ui.Text("headerLine9TextBox"));
				Assert.Equal("See you", ui.Text("trailerLine2TextBox"));
			}
		}

		/// <summary>
		/// Draws a filled ellipse of the given colour on white and saves it as a PNG in the temp
		/// folder, named by its size, then returns the path; a later image of the same size
		/// overwrites the file.
		/// </summary>
		internal static string Image(int width, int height, Color colour)
		{
			var fileName = Path.Combine(Path.GetTempPath(), "logo-" + width + "x" + height + ".png");
			using (var bitmap = new Bitmap(width, height))
			using (var g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.White);
				g.FillEllipse(new SolidBrush(colour), 0, 0, width, height);
				bitmap.Save(fileName);
			}

			return fileName;
		}

		[Fact]
		public void TwoImagesAreUploadedToTwoIndexesReadAndPrinted()
		{
			// Deleting the paper file first keeps text from earlier tests out of what is read at
			// the end.
			File.Delete(Ui.Paper);
			using (var ui = new Ui())
			{
				ui.FileNames.Enqueue(Image(200, 100, Color.Gray));
				ui.Click("loadImageButton");
				Assert.Equal("200 * 100", ui.Text("imageDimensionsTextBox"));
				// 200 * 100 = 20,000 dots, and 20,000 / 8 gives 2,500 bytes.
				Assert.Equal("2,500 B", ui.Text("imageSizeTextBox"));
				ui.Get<NumericUpDown>("imageIndexNumericUpDown").Value = 1;
				ui.Click("uploadImageButton");

				ui.FileNames.Enqueue(Image(64, 32, Color.Black));
				ui.Click("loadImageButton");
				ui.Get<NumericUpDown>("imageIndexNumericUpDown").Value = 2;
				ui.Click("uploadImageButton");
				Assert.Equal(new[] { "The logo was written to the printer.", "The logo was written to the printer." }, ui.Messages);

				ui.Click("readImageInformationsButton");
				Assert.Equal("65,536 B", ui.Text("bitmapTotalSizeTextBox"));
				// Free space is 65,536 minus 2,500 for logo 1 and minus 64 * 32 / 8 = 256 for logo
				// 2, which leaves 62,780.
				Assert.Equal((65536 - 2500 - 256).ToString("N0") + " B", ui.Text("bitmapFreeSizeTextBox"));
				Assert.Equal("384", ui.Text("bitmapWidthTextBox"));

				ui.Get<CheckBox>("printLogo1CheckBox").Checked = true;
				// Logo 2 is ticked through Tick while logo 1 was set through Checked; both must
				// end up checked.
				ui.Tick("printLogo2CheckBox");
				Assert.True(ui.Get<CheckBox>("printLogo2CheckBox").Checked);
				ui.Click("printGraphicsLogoButton");
				// Only the two upload messages remain, so reading the information and printing
				// added none.
				Assert.Equal(2, ui.Messages.Count);
				var printed = File.ReadAllText(Ui.Paper);
				Assert.Contains("[logo 1: 200 x 100 dots]", printed);
				Assert.Contains("[logo 2: 64 x 32 dots]", printed);
			}
		}

		[Fact]
		public void ImageWiderThanThePrinterIsRefusedAndALogoIsRemovedOnlyAfterYes()
		{
			using (var ui = new Ui())
			{
				// Upload stays disabled until an image is loaded.
				Assert.False(ui.Get<Button>("uploadImageButton").Enabled);
				ui.FileNames.Enqueue(Image(500, 100, Color.Black));
				ui.Click("loadImageButton");
				ui.Get<NumericUpDown>("imageIndexNumericUpDown").Value = 3;
				ui.Click("uploadImageButton");
				// 500 dots is wider than the 384 reported as the printer's width, so the upload is
				// refused with a single message.
				Assert.Contains("larger than the printer allows", ui.Messages.Single());

				ui.FileNames.Enqueue(Image(64, 32, Color.Black));
				ui.Click("loadImageButton");
				// The index keeps the value 3, so the 64 by 32 image is uploaded there.
				ui.Click("uploadImageButton");
				ui.Click("readImageInformationsButton");
				var withLogo = ui.Text("bitmapFreeSizeTextBox");

				// The No answer leaves the logo in place, so the free size is unchanged; Yes
				// removes it, and the free size then changes.
				ui.Answers.Enqueue(DialogResult.No);
				ui.Click("clearImageButton");
				ui.Click("readImageInformationsButton");
				Assert.Equal(withLogo, ui.Text("bitmapFreeSizeTextBox"));

				ui.Answers.Enqueue(DialogResult.Yes);
				ui.Click("clearImageButton");
				Assert.Equal("The logo was removed from the printer.", ui.Messages.Last());
				ui.Click("readImageInformationsButton");
				Assert.NotEqual(withLogo, ui.Text("bitmapFreeSizeTextBox"));
			}
		}
	}
}
