/*
 * Builds ID points from a WPF Point3D, with or without a sewage attribute, or builds a colored
 * point.
 */
using System.Drawing;

using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
  public class Point3DWithIDFactory : IPoint3DWithIDFactory
  {

    public IPoint3DWithID Create(long aId, System.Windows.Media.Media3D.Point3D aPoint)
    {
      return new Point3DWithID(aId, aPoint);
    }

    public IPoint3DWithID Create(long aId, System.Windows.Media.Media3D.Point3D aPoint, EPointAttributeSewage? aAttribute)
    {
      return new Point3DWithID(aId, aPoint, aAttribute);
    }

    /// <summary>
    /// The ID here is an int and is widened to long for the Point3DWithColor constructor.
    /// </summary>
    public IPoint3DWithID Create(int aId, System.Windows.Media.Media3D.Point3D aPoint, Color aColor)
    {
      return new Point3DWithColor(aId, aPoint, aColor);
    }

  }
}
