/*
 * Exposes a System.Drawing rectangle's position and size behind an interface. The rectangle is a
 * struct stored by value, so the setters change only this copy.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

namespace MIRAVEL.Common.NetProxy.System.Drawing
{
  using global::System.Diagnostics;
  using global::System.Drawing;

  [DebuggerStepThrough]
  public class RectangleProxy : IRectangle
  {
    private global::System.Drawing.Rectangle m_Rectangle;

    public RectangleProxy(global::System.Drawing.Rectangle aRectangle)
    {
      m_Rectangle = aRectangle;
    }

    public RectangleProxy(int aX, int aY, int aWidth, int aHeight)
    {
      m_Rectangle = new global::System.Drawing.Rectangle(aX, aY, aWidth, aHeight);
    }

    public int X
    {
      get { return m_Rectangle.X; }
      set { m_Rectangle.X = value; }
    }

    public int Y
    {
      get { return m_Rectangle.Y; }
      set { m_Rectangle.Y = value; }
    }

    /// <summary>
    /// For a Rectangle, Left and Top are equal to X and Y.
    /// </summary>
    public int Left => m_Rectangle.Left;
    public int Top => m_Rectangle.Top;

    public int Width
    {
      get { return m_Rectangle.Width; }
      set { m_Rectangle.Width = value; }
    }

    public int Height
    {
      get { return m_Rectangle.Height; }
      set { m_Rectangle.Height = value; }
    }

    /// <summary>
    /// A new Point is built on each read, so changing it does not move the rectangle.
    /// </summary>
    public Point Location => new Point(X, Y);
  }
}
