/*
 * Null-object side: its length always reads NaN, writes are ignored, and IsNull is true.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class RightTriangleSideNull : IRightTriangleSide, ICanBeNull
  {
    public double Lenght
    {
      get { return double.NaN; }
      set { }
    }

    public bool IsNull { get { return true; } }
  }
}
