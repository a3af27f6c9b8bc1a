/*
 * Declares a drawing surface with line, polygon, ellipse, rectangle and text operations over
 * System.Drawing pens, brushes and fonts, plus MeasureString for layout.
 */
using System.Drawing;

namespace MIRAVEL.Common.Interface.NetProxy.System.Drawing {
	public interface IGraphics {
		#region method + property declarations
		void DrawLine(Pen aPen, PointF aP1, PointF aP2);

		void DrawLines(Pen aPen, PointF[] aPoints);

		void FillRectangle(Brush aBrush, int aX, int aY, int aWidth, int aHeight);

		void DrawString(string aLabel, Font aFont, Brush aBrush, float aX, float aY);

		void DrawEllipse(Pen aPen, float aX, float aY, float aWidth, float aHeight);

		void FillPolygon(Brush aBrush, PointF[] aPountFs);

		SizeF MeasureString(string aLabel, Font aFont);

		/// <summary>
		/// Combines in one call an arc, given by a bounding box, start angle and sweep angle, with
		/// a separate line from aLineStart to aLineEnd.
		/// </summary>
		void DrawCircleSegment(Pen aPen, float aX, float aY, float aWidth, float aHeight, float aStartAngle, float aSweepAngle, PointF aLineStart,
							   PointF aLineEnd);
		#endregion
	}
}
