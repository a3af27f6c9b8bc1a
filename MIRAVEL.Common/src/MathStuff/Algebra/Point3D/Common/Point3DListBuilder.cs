/*
 * Builds point lists from nothing, from one point, from a sequence, from an existing list, or in
 * reverse order. Every path ends in Create(IEnumerable<IPoint3D>), which presizes a list from the
 * simple list factory and adds the points in order. The list factory and the enumerable proxy are
 * resolved from the container on first use and cached in fields.
 */
using System.Collections.Generic;
using System.Linq;

using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.NetProxy.Collections.Generic;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  /// <summary>
  /// Represents a builder class for creating Point3DList object instances.
  /// </summary>
  public class Point3DListBuilder : IPoint3DListBuilder {
    #region IPoint3DListBuilder Members
    public IPoint3DList Create() {
      return Point3DListFactory.Create();
    }

    public IPoint3DList Create(IPoint3D aPoint) {
      IPoint3DList retVal = Point3DListFactory.Create(1);
      retVal.Add(aPoint);
      return retVal;
    }

    public IPoint3DList Create(IEnumerable<IPoint3D> aPoints) {
      // Count() walks the sequence once to size the list, and the foreach walks it a second time
      // to copy it. A null sequence makes Count() throw ArgumentNullException.
      IPoint3DList retVal = Point3DListFactory.Create(aPoints.Count());

      foreach (IPoint3D point in aPoints) {
        retVal.Add(point);
      }

      return retVal;
    }

    public IPoint3DList Create(IEnumerable<IPoint3D> aPointsOfEdge, IPoint3DWrapperFactory aWrapperFactory) {
      List<IPoint3D> points = new List<IPoint3D>(aPointsOfEdge.Count());

      foreach (IPoint3D point in aPointsOfEdge) {
        // Each point is replaced by its wrapper, keeping the input order. The explicit cast throws
        // InvalidCastException if a wrapper does not implement IPoint3D.
        points.Add((IPoint3D)aWrapperFactory.CreateWrap(point));
      }

      return Create(points);
    }

    public IPoint3DList CreateReversed(IEnumerable<IPoint3D> aPoints) {
      // Reversal is done by the proxy before the copy, so the new list holds the points in
      // reversed order.
      return Create(EnumerableProxy.Reverse(aPoints));
    }

    public IPoint3DList Create(IPoint3DList aPointList) {
      return Create(aPointList.Points);
    }
    public IPoint3DList CreateReversed(IPoint3DList aPointList) {
      return CreateReversed(aPointList.Points);
    }
    #endregion

    #region Private properties
    private IPoint3DListSimpleFactory Point3DListFactory {
      get { return m_Point3DListFactory ?? (m_Point3DListFactory = ContainerProvider.Container.GetInstance<IPoint3DListSimpleFactory>()); }
    } IPoint3DListSimpleFactory m_Point3DListFactory;

    private IEnumerableProxy EnumerableProxy {
      get { return m_EnumerableProxy ?? (m_EnumerableProxy = ContainerProvider.Container.GetInstance<IEnumerableProxy>()); }
    } IEnumerableProxy m_EnumerableProxy;
    #endregion
  }
}
