/*
 * Builds a spline path through given points, either from one array or from several separate point
 * lists. Both constructors round the caps and joins of the normal, marked and selected pens so
 * thick strokes look continuous. The multi-part form builds its path through CreatePath. Move
 * reuses CreatePath to replace the whole shape with new point lists.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Common.GraphicObject
{
    public class MyCurve : MyGraphicObject
    {
        public MyCurve(Pen pen, Point[] aPoints)
            : base(pen)
        {
            // Position takes the first point; an empty array gives the origin and an empty path.
            if (aPoints.Length != 0)
            {
                Position = aPoints[0];
            }
            else
            {
                Position = new Point(0, 0);
            }
            this.Pen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            this.Pen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            this.Pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

            this.MarkedPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            this.MarkedPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            this.MarkedPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

            this.SelectedPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            this.SelectedPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            this.SelectedPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            // AddCurve needs at least two points, so a single point leaves the path empty.
            if (aPoints.Length > 1)
            {
                // Tension 0 turns the cardinal spline into straight segments between the points.
                Path.AddCurve(aPoints, 0);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pen">Pen to be used for painting of the function</param>
        /// <param name="aCurve"></param>
        public MyCurve(Pen pen, List<List<Point>> aCurve)
            : base(pen)
        {
            // For multi-part curves Position stays at the origin whatever the points are.
            Position = new Point(0, 0);
            this.Pen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            this.Pen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            this.Pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

            this.MarkedPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            this.MarkedPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            this.MarkedPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

            this.SelectedPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            this.SelectedPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            this.SelectedPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;


            this.CreatePath(aCurve);
        }

        private void CreatePath(List<List<Point>> aCurve)
        {
            // Reset makes new point lists replace the old shape instead of appending to it.
            Path.Reset();
            // we draw the curve for all parts
            foreach (List<Point> curvePart in aCurve)
            {

                // Each part opens its own figure so separate parts are not connected; parts with
                // fewer than two points add nothing.
                this.Path.StartFigure();
                if (curvePart.Count > 1)
                {
                    Path.AddCurve(curvePart.ToArray(), 0);
                }
            }
        }

        /// <summary>
        /// Rebuilds from absolute points instead of translating, and leaves Position unchanged.
        /// </summary>
        public void Move(List<List<Point>> aCurve)
        {
            CreatePath(aCurve);
        }
    }
}
