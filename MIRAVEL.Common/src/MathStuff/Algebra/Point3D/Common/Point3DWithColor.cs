/*
 * A Point3DWithID built from a WPF Point3D that also carries a read-only System.Drawing color,
 * which is set at construction.
 */
using System.Drawing;

using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  public class Point3DWithColor : Point3DWithID, IPointHasColor {
    #region Construction
    public Point3DWithColor(long aId, System.Windows.Media.Media3D.Point3D aPoint, Color aColor)
      : base(aId, aPoint) {
      // ... und die Farbe auch noch abspeichern
      Color = aColor;
    }
    #endregion

    public Color Color { get; }
  }
}
