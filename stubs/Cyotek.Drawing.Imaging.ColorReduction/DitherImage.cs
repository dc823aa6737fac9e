/*
 * Stand-in for the Cyotek colour reduction library, written from the program's calls: loads an
 * image, shrinks it to fit the given size and reduces it to black and white with Floyd-Steinberg
 * error diffusion, as the printer's logo memory holds one bit per dot.
 */
namespace Cyotek.Drawing.Imaging.ColorReduction
{
	using System;
	using System.Drawing;

	public static class DitherImage
	{
		public static Bitmap Dither(string fileName, int maximalWidth, int maximalHeight)
		{
			using (var source = Image.FromFile(fileName))
			{
				var scale = Math.Min(1.0, Math.Min((double)maximalWidth / source.Width, (double)maximalHeight / source.Height));
				int width = Math.Max(1, (int)(source.Width * scale)), height = Math.Max(1, (int)(source.Height * scale));
				var result = new Bitmap(source, width, height);
				var levels = new float[width, height];
				for (var y = 0; y < height; y++)
					for (var x = 0; x < width; x++)
					{
						var c = result.GetPixel(x, y);
						// Transparent dots count as white paper.
						levels[x, y] = 255 - c.A * (255 - (0.299f * c.R + 0.587f * c.G + 0.114f * c.B)) / 255;
					}

				for (var y = 0; y < height; y++)
					for (var x = 0; x < width; x++)
					{
						var white = levels[x, y] >= 128;
						var error = levels[x, y] - (white ? 255 : 0);
						result.SetPixel(x, y, white ? Color.White : Color.Black);
						Spread(levels, x + 1, y, error * 7 / 16);
						Spread(levels, x - 1, y + 1, error * 3 / 16);
						Spread(levels, x, y + 1, error * 5 / 16);
						Spread(levels, x + 1, y + 1, error / 16);
					}

				return result;
			}
		}

		private static void Spread(float[,] levels, int x, int y, float error)
		{
			if (x >= 0 && y >= 0 && x < levels.GetLength(0) && y < levels.GetLength(1))
				levels[x, y] += error;
		}
	}
}
