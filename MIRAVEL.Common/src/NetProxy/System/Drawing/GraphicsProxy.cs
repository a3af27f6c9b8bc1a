/*
 * Forwards drawing calls to a GDI+ Graphics object supplied by the caller. This proxy never
 * disposes that object.
 */
namespace MIRAVEL.Common.NetProxy.System.Drawing
{
  using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
  using global::System.Diagnostics;
  using global::System.Drawing;

  [DebuggerStepThrough]
  public class GraphicsProxy : IGraphics
  {
    private readonly Graphics m_Graphics;

    public GraphicsProxy(Graphics aGraphics)
    {
      m_Graphics = aGraphics;
    }

    public void DrawLine(Pen aPen, PointF aP1, PointF aP2)
    {
      m_Graphics.DrawLine(aPen, aP1, aP2);
    }

    public void DrawLines(Pen aPen, PointF[] aPoints)
    {
      m_Graphics.DrawLines(aPen, aPoints);
    }

    public SizeF MeasureString(string aLabel, Font aFont)
    {
      return m_Graphics.MeasureString(aLabel, aFont);
    }

    public void DrawString(string aLabel, Font aFont, Brush aBrush, float aX, float aY)
    {
      m_Graphics.DrawString(aLabel, aFont, aBrush, aX, aY);
    }

    public void FillRectangle(Brush aBrush, int aX, int aY, int aWidth, int aHeight)
    {
      m_Graphics.FillRectangle(aBrush, aX, aY, aWidth, aHeight);
    }

    public void DrawEllipse(Pen aPen, float aX, float aY, float aWidth, float aHeight)
    {
      m_Graphics.DrawEllipse(aPen, aX, aY, aWidth, aHeight);
    }

    public void DrawCircleSegment(Pen aPen, float aX, float aY, float aWidth, float aHeight, float aStartAngle, float aSweepAngle, PointF aLineStart, PointF aLineEnd)
    {
      // The arc lies on the ellipse bounded by the given rectangle, with angles in degrees
      // measured clockwise from the x-axis. The extra line uses the caller's end points and is not
      // derived from the arc.
      m_Graphics.DrawArc(aPen, aX, aY,aWidth,aHeight, aStartAngle, aSweepAngle);
      m_Graphics.DrawLine(aPen, aLineStart, aLineEnd);
    }

    public void FillPolygon(Brush aBrush, PointF[] aPountFs)
    {
      // GDI+ closes the polygon by joining the last point back to the first.
      m_Graphics.FillPolygon(aBrush,aPountFs);
    }
  }
}
