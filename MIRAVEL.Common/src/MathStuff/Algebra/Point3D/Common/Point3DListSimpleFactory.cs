using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  /// <summary>
  /// Represents a factory class for creating Point3DList object instances.
  /// </summary>
  public class Point3DListSimpleFactory : IPoint3DListSimpleFactory {
    #region IPoint3DListSimpleFactory Members
    /// <summary>
    /// Simple factory that creates Point3DList instances directly, without going through the
    /// container.
    /// </summary>
    public IPoint3DList Create() {
      return new Point3DList();
    }

    public IPoint3DList Create(int aCapacity) {
      return new Point3DList(aCapacity);
    }
    #endregion
  }
}
