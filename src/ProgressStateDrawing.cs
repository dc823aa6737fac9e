/*
 * Paints a horizontal gauge into a picture box's bitmap: a light rounded bar, then either a fill
 * proportional to Value between Minimal and Maximal, a fade that peaks in the middle for unknown
 * or out-of-range states, or nothing, then an outline and optional tick marks. Every public draw
 * call goes through Draw, which creates the bitmap at three times the box size, hands the
 * graphics, path and brush to the chosen fill step in a DrawVariables bag, and disposes them after
 * painting.
 */
namespace Telbetec.FiscalPrinterService
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	internal sealed partial class ProgressStateDrawing
	{
		#region Constants

		/// <summary>
		/// Fraction of the shorter bar side used as corner radius; a 60-pixel side gives an
		/// 18-pixel radius and 36-pixel arc squares.
		/// </summary>
		private const float BarCornerRounding = 0.30f;

		private const int BarStartPaddingX = 0;

		private const int BarStartPaddingY = 0;

		/// <summary>
		/// The bitmap is drawn at three times the box size and shown zoomed; the same number is the
		/// outline pen width and the amount trimmed from the path's width and height.
		/// </summary>
		private const int BarZoomRange = 3;

		private const int DefaultMaximum = 100;

		#endregion

		#region Fields

		private readonly PictureBox pictureBox;

		#endregion

		#region Public Properties

		public bool DrawScaleGauge { get; set; }

		public int Maximal { get; set; }

		public int Minimal { get; set; }

		public int Value { get; set; }

		#endregion

		#region Public Methods

		/// <summary>
		/// Out-of-range values fall back to an OrangeRed fade, so ProgressDraw only sees values
		/// within Minimal..Maximal.
		/// </summary>
		public void DrawState(Color color)
		{
			var isValueOutOfRange = this.Value < this.Minimal || this.Value > this.Maximal;
			if (isValueOutOfRange)
				this.Draw(Color.OrangeRed, this.IndeterminateDraw);
			else
				this.Draw(color, this.ProgressDraw);
		}

		#endregion

		#region Auxiliary Methods

		/// <summary>
		/// Builds the outline clockwise from the top edge: each straight side stops the radius
		/// short of the corners, and each quarter arc comes from a square of twice the radius moved
		/// into that corner. Taking the radius from the shorter side keeps the corners round for
		/// any aspect ratio.
		/// </summary>
		private static GraphicsPath GetRoundedCornerPath(int x, int y, int width, int height, float rounding)
		{
			var path = new GraphicsPath();
			var side = Math.Min(width, height);
			var sideRounding = side * rounding;
			var sideDiameter = sideRounding + sideRounding;

			var point1 = new PointF(x + sideRounding, y);
			var point2 = new PointF(x + width - sideRounding, y);
			path.AddLine(point1, point2);
			var rectangle = new RectangleF(x + width - sideDiameter, y, sideDiameter, sideDiameter);
			path.AddArc(rectangle, 270.0f, 90.0f);

			point1 = new PointF(x + width, y + sideRounding);
			point2 = new PointF(x + width, y + height - sideRounding);
			path.AddLine(point1, point2);
			rectangle.Y = y + height - sideDiameter;
			path.AddArc(rectangle, 0.0f, 90.0f);

			point1 = new PointF(x + width - sideRounding, y + height);
			point2 = new PointF(x + sideRounding, y + height);
			path.AddLine(point1, point2);
			rectangle.X = x;
			path.AddArc(rectangle, 90.0f, 90.0f);

			point1 = new PointF(x, y + height - sideRounding);
			point2 = new PointF(x, y + sideRounding);
			path.AddLine(point1, point2);
			rectangle.Y = y;
			path.AddArc(rectangle, 180.0f, 90.0f);

			path.CloseFigure();
			return path;
		}

		/// <summary>
		/// The left half fades from transparent (Color.Empty) to the colour and the right half back
		/// again. Each gradient rectangle reaches 0.5 % of the width past the middle, and each clip
		/// stops halfway into that overlap, so gradient edges stay off the join. For width 300:
		/// border 1.5, left gradient 0 to 151.5 clipped at 150.75; right gradient starts at 148.5,
		/// clipped from 149.25.
		/// </summary>
		private void IndeterminateDraw(DrawVariables draw)
		{
			var halfWidth = draw.Width / 2.0f;
			var border = draw.Width * 0.005f;
			var rectangle = new RectangleF(0.0f, 0.0f, halfWidth + border, draw.Height);
			var clipRectangle = new RectangleF(0.0f, 0.0f, halfWidth + border / 2, draw.Height);
			using (var brush = new LinearGradientBrush(rectangle, Color.Empty, draw.MainColor, 0.0f))
			{
				draw.DrawGraphics.IntersectClip(clipRectangle);
				draw.DrawGraphics.FillPath(brush, draw.Path);
				draw.DrawGraphics.ResetClip();
			}

			rectangle.X = halfWidth - border;
			clipRectangle.X = halfWidth - border / 2;
			using (var brush = new LinearGradientBrush(rectangle, draw.MainColor, Color.Empty, 0.0f))
			{
				draw.DrawGraphics.IntersectClip(clipRectangle);
				draw.DrawGraphics.FillPath(brush, draw.Path);
				draw.DrawGraphics.ResetClip();
			}
		}

		/// <summary>
		/// Clips to a width proportional to Value and fills the rounded path inside that clip, so
		/// the left end keeps its rounded shape. The +1 widens the fill by one unit: on 0..100 with
		/// width 300, value 50 gives 51 × 300 / 100 = 153, value 0 gives 3, and 100 gives 303,
		/// where the excess is clipped by the bitmap edge.
		/// </summary>
		private void ProgressDraw(DrawVariables draw)
		{
			var total = this.Maximal - this.Minimal;
			var width = (float)((this.Value - this.Minimal + 1) * draw.Width) / total;
			// The shared brush switches from the background colour to the main colour; Draw paints
			// nothing else with it afterwards.
			draw.DrawBrush.Color = draw.MainColor;
			draw.DrawGraphics.IntersectClip(new RectangleF(0.0f, 0.0f, width, draw.Height));
			draw.DrawGraphics.FillPath(draw.DrawBrush, draw.Path);
			draw.DrawGraphics.ResetClip();
		}

		#endregion

		#region Nested Types

		/// <summary>
		/// Carries the per-draw objects from Draw to a fill step; Draw creates and disposes the
		/// graphics, path and brush.
		/// </summary>
		private sealed class DrawVariables
		{
			#region Public Properties

			public SolidBrush DrawBrush { get; set; }

			public Graphics DrawGraphics { get; set; }

			public int Height { get; set; }

			public Color MainColor { get; set; }

			public GraphicsPath Path { get; set; }

			public int Width { get; set; }

			#endregion
		}

		#endregion
	}
}
