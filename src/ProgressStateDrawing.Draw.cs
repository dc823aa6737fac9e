/*
 * Draws gauge images into a picture box bitmap. Draw fills a rounded background shape, lets a
 * caller-supplied action paint the content, then outlines the shape and, when DrawScaleGauge is
 * set, adds scale ticks. The bitmap is BarZoomRange times the control size and is shown with Zoom,
 * so it is scaled back down. It is created on the first draw and reused on later ones.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Atrip.Utilities;

namespace Telbetec.FiscalPrinterService
{
    /// <summary>
    /// Used to draw a progress state or other type of gauges
    /// </summary>
    internal sealed partial class ProgressStateDrawing
    {
        #region CTOR

        public ProgressStateDrawing([NotNull] PictureBox pictureBox)
        {

            this.pictureBox = pictureBox;
            Maximal = DefaultMaximum;
        }

        #endregion

        #region « Public methods »
        /// <summary>
        /// Clears the specified image box.
        /// </summary>
        public void DrawEmpty()
        {
            // The empty action leaves only the background, outline and optional ticks.
            Draw(Color.White, x => { });
        }

        /// <summary>
        /// Draws a dashboard moving state.
        /// </summary>
        public void DrawIndeterminate(Color color)
        {
            Draw(color, IndeterminateDraw);
        }
        #endregion

        #region « Private methods »
        /// <summary>
        /// Draws nine ticks at tenths of the width. Ordinary ticks rise a quarter of the height and
        /// the middle tick (i equal to 5) rises half the height. For a height of 40, ordinary ticks
        /// run from y+30 to y+40 and the middle tick from y+20 to y+40.
        /// </summary>
        private static void DrawScaleBars([NotNull] Graphics g, [NotNull] Pen cornerPen, int x, int y,
            int width, int height)
        {
            float intervalWidth = width/10.0f;
            float intervalHeight = height/2.0f;
            int bottom = y + height;
            float linesStartY = bottom - intervalHeight/2.0f;

            for (int i = 1; i < 10; i++)
            {
                float posX = x + i*intervalWidth;
                PointF start = new PointF(posX, i == 5 ? y + intervalHeight : linesStartY);
                PointF finish = new PointF(posX, bottom);
                g.DrawLine(cornerPen, start, finish);
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "RCS1050:Add argument list to object creation expression.", Justification = "rule conflict")]
        private void Draw([NotNull] Color color, [NotNull] Action<DrawVariables> drawMethod)
        {
            // With a factor of 2 and a 100 by 20 box, the bitmap is 200 by 40.
            int width = pictureBox.Width*BarZoomRange;
            int height = pictureBox.Height*BarZoomRange;

            // A bitmap is made only when none is set, so after the box is resized the old bitmap
            // size is kept.
            if (pictureBox.Image == null)
            {
                pictureBox.Image = new Bitmap(width, height);
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            }
            pictureBox.Invalidate();
            DrawVariables draw = new DrawVariables
                {
                    MainColor = color,
                    Height = height,
                    Width = width,
                };
            // DrawVariables hands the graphics, path and brush to drawMethod; all of them are
            // disposed when this block ends, so drawMethod must not keep them.
            using (Graphics graphics = draw.DrawGraphics = Graphics.FromImage(pictureBox.Image))
            using (GraphicsPath path = draw.Path = GetRoundedCornerPath(BarStartPaddingX, BarStartPaddingY,
                width - BarZoomRange, height - BarZoomRange, BarCornerRounding))
            using (SolidBrush brush = draw.DrawBrush = new SolidBrush(Color.FromKnownColor(KnownColor.ControlLight)))
            using (Pen cornerPen = new Pen(Color.FromKnownColor(KnownColor.ControlText), BarZoomRange))
            {
                // Fill first, content next and outline last, so the border stays on top of
                // whatever drawMethod paints.
                draw.DrawGraphics.FillPath(draw.DrawBrush, draw.Path);
                drawMethod(draw);
                draw.DrawGraphics.DrawPath(cornerPen, draw.Path);
                if (DrawScaleGauge)
                {
                    DrawScaleBars(draw.DrawGraphics, cornerPen, BarStartPaddingX, BarStartPaddingY, width, height);
                }
            }
        }
        #endregion
    }
}
