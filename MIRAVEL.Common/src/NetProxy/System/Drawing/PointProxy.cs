/*
 * Gives a System.Drawing point settable coordinates behind an interface. The point is a struct
 * held in a field, so the setters change only this proxy's copy.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

namespace MIRAVEL.Common.NetProxy.System.Drawing
{
  using global::System.Drawing;
  using global::System.Diagnostics;

  [DebuggerStepThrough]
  public class PointProxy : IPoint
  {
    private global::System.Drawing.Point m_Point;

    public PointProxy(int aX, int aY)
    {
      m_Point = new Point(aX, aY);
    }

    public int X
    {
      get { return m_Point.X; }
      set { m_Point.X = value; }
    }

    public int Y
    {
      get { return m_Point.Y; }
      set { m_Point.Y = value; }
    }
  }
}
