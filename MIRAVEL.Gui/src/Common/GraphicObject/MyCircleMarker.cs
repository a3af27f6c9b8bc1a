/*
 * Builds a round marker as one graphics path: a circle centred on the given point, optionally
 * followed by a text label placed up and to the left of it. Because the circle and the label share
 * the base object's Path, both draw methods fill the whole path in gray before outlining it. The
 * scaled draw works on a clone of the path, scales it and then shifts it. It then picks the
 * marked, selected or normal pen in that order of priority.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MIRAVEL.Gui.Common.GraphicObject
{
    public class MyCircleMarker : MyGraphicObject
    {
        public MyCircleMarker(Pen pen, Point aPosition, string aString, int aMarkerSize=10) : base(pen)
        {
            
            int fontsize2 = 10;
            Font ffont = new Font("Arial", fontsize2);
            
            StringFormat sf = new StringFormat();

            int markerSize = aMarkerSize;

            Position = aPosition;
            // Integer division halves the size, so a size of 11 gives an offset of 5 and the
            // circle spans from X-5 to X+6.
            Path.AddEllipse(aPosition.X - markerSize / 2, aPosition.Y - markerSize / 2, markerSize, markerSize);

            // Point is a value type, so this shifts only the local label origin and leaves
            // Position on the centre; with font size 10 the label starts 10 pixels left of and 20
            // pixels above the centre.
            aPosition.X = aPosition.X - fontsize2;
            aPosition.Y = aPosition.Y - 2 * fontsize2;

            // A null or empty label leaves the path holding only the circle.
            if ((aString != null) && (aString.Length > 0))
            {
                // A new figure keeps the text outlines from being joined to the ellipse.
                Path.StartFigure();    
                Path.AddString(aString, ffont.FontFamily, (int)ffont.Style,
                                ffont.Size, aPosition, sf);    
            }

        }

        public override void Draw(Graphics g)
        {
            var whiteBrush = new SolidBrush(Color.Gray);
            g.FillPath(whiteBrush, this.Path);
            g.DrawPath(Pen, Path);
            
        }
        /// <summary>
        /// Allows the drawing of a function on a graph. Only if the function is visible
        /// the drawing is done.
        /// </summary>
        /// <param name="g">The graphics object</param>
        public override void Draw(Graphics g,
                                    int xShift, int yShift,
                                    float scaleX, float scaleY)
        {
            if (this.Visible)
            {
                Brush whiteBrush = new SolidBrush(Color.Gray);
                GraphicsPath copyPath = new GraphicsPath();
                // Working on a clone keeps the stored path in unscaled coordinates, so repeated
                // draws do not stack transforms.
                copyPath = (GraphicsPath)this.Path.Clone();
                Pen penDraw;

                Matrix scaleMatrix = new Matrix();
                scaleMatrix.Scale(scaleX, scaleY);
                // Scaling comes before the shift, so the shift is in screen units: point (10,20)
                // with scale 2 and shift (5,5) lands at (25,45).
                copyPath.Transform(scaleMatrix);

                Matrix shiftMatrix = new Matrix();
                shiftMatrix.Translate(xShift, yShift);
                copyPath.Transform(shiftMatrix);

                // Marked takes priority over Selected when both are set.
                if (this.Marked)
                {
                    penDraw = (Pen)this.MarkedPen.Clone();
                    // Pen width follows only the horizontal scale.
                    penDraw.Width = penDraw.Width * scaleX;
                    g.FillPath(whiteBrush, copyPath);
                    g.DrawPath(penDraw, copyPath);
                }
                else
                {
                    if (this.Selected)
                    {
                        penDraw = (Pen)this.SelectedPen.Clone();
                        penDraw.Width = penDraw.Width * scaleX;
                        g.FillPath(whiteBrush, copyPath);
                        g.DrawPath(penDraw, copyPath);
                    }
                    else
                    {
                        penDraw = (Pen)this.Pen.Clone();
                        penDraw.Width = penDraw.Width * scaleX;
                        g.FillPath(whiteBrush, copyPath);
                        g.DrawPath(penDraw, copyPath);
                    }
                }
            }
        }
    }
}
