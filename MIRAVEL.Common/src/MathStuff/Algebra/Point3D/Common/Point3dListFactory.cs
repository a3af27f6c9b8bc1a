/*
 * Creates point lists. It builds untyped and generic lists from a point, a sequence or a capacity
 * itself. Its parameterless and capacity-only Create methods delegate to whatever
 * IPoint3DListSimpleFactory the container resolves, which is cached after first use. The class
 * implements both factory interfaces, so it can be used for either.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  /// <summary>
  /// Represents a factory class for creating Point3DList object instances.
  /// </summary>
  public class Point3DListFactory : IPoint3DListFactory, IPoint3DListSimpleFactory {
    #region IPoint3DListFactory Members
    public IPoint3DList Create(IPoint3D aPoint) {
      return new Point3DList(aPoint);
    }

    public IPoint3DList Create(System.Collections.Generic.IEnumerable<IPoint3D> aPoints) {
      return new Point3DList(aPoints);
    }

    /// <summary>
    /// The generic overloads return lists typed to the caller's point type instead of a plain
    /// IPoint3DList.
    /// </summary>
    public IPoint3DList<TPoint3D> Create<TPoint3D>(System.Collections.Generic.IEnumerable<TPoint3D> aPoints) where TPoint3D : IPoint3D {
      return new Point3DList<TPoint3D>(aPoints);
    }

    public IPoint3DList<TPoint3D> Create<TPoint3D>(int aCapacity) where TPoint3D : IPoint3D {
      return new Point3DList<TPoint3D>(aCapacity);
    }
    #endregion

    #region IPoint3DListSimpleFactory Members
    public IPoint3DList Create() {
      return SimpleFactory.Create();
    }

    public IPoint3DList Create(int aCapacity) {
      return SimpleFactory.Create(aCapacity);
    }
    #endregion

    #region Private properties
    private IPoint3DListSimpleFactory SimpleFactory {
      get {
        if (m_SimpleFactory == null) {
          // The instance is resolved on first access and reused afterwards.
          m_SimpleFactory = ContainerProvider.Container.GetInstance<IPoint3DListSimpleFactory>();
        }
        return m_SimpleFactory;
      }
    } IPoint3DListSimpleFactory m_SimpleFactory;
    #endregion
  }

}
