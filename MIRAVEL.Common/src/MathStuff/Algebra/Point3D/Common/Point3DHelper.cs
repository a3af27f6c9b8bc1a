/*
 * Picks points out of lists: by sewage attribute, by having a Z that is not NaN, as the single top
 * or bottom RAP point, or by height accuracy. Both RAP getters go through GetRapPointBase, which
 * reuses the attribute filter and logs an error when more than one point matches. The logger is
 * resolved from the container on first use and then cached. Null inputs give an empty list or null
 * instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

using log4net;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  public class Point3DHelper : IPoint3DHelper {
    #region Private properties
    private ILog m_Log;
    private ILog Log {
      get { return m_Log ?? (m_Log = ContainerProvider.GetInstance<ILog4NetFactory>().Create(MethodBase.GetCurrentMethod().DeclaringType)); }
    }
    #endregion

    #region Public Methods
    public IList<IPoint3D> GetPointsThatHaveAttribute(IList<IPoint3D> aPoints, EPointAttributeSewage aAttribute) {
      IList<IPoint3D> retVal = null;

      if (aPoints != null) {
        // Points that do not implement IHasPointAttributeSewage never match. When nothing matches,
        // the empty list at the end is returned.
        if (aPoints.Any(x => (x is IHasPointAttributeSewage) && ((IHasPointAttributeSewage)x).PointAttributeSewage == aAttribute)) {
          retVal = aPoints.Select(x => x).Where(x => (x is IHasPointAttributeSewage) && ((IHasPointAttributeSewage)x).PointAttributeSewage == aAttribute).ToList();
        }
      }

      return retVal ?? new List<IPoint3D>(0);
    }

    public IPoint3D GetRapTopPoint(IList<IPoint3D> aPoints) {
      return GetRapPointBase(aPoints, EPointAttributeSewage.TopSewerRAP);
    }

    public IPoint3D GetRapBottomPoint(IList<IPoint3D> aPoints) {
      return GetRapPointBase(aPoints, EPointAttributeSewage.BottomSewerRap);
    }

    public IEnumerable<IPoint3D> FilterZNotNan(IEnumerable<IPoint3D> aPoints) {
      return FilterZNotNan<IPoint3D>(aPoints);
    }

    public IEnumerable<T> FilterZNotNan<T>(IEnumerable<T> aPoints) where T : IPoint3D {
      IEnumerable<T> retVal = null;

      if (aPoints != null) {
        // ToArray runs the filter once, so later changes to the source do not affect the result.
        // Null elements are dropped together with points whose Z is NaN.
        retVal = aPoints.Where(x => x != null && !double.IsNaN(x.Z)).ToArray();
      }

      return retVal ?? new List<T>(0);
    }
    #endregion

    #region Private methods
    private IPoint3D GetRapPointBase(IList<IPoint3D> aPoints, EPointAttributeSewage aRapAttribute) {
      IPoint3D retVal = null;

      EPointAttributeSewage rapAttribute = aRapAttribute;
      IList<IPoint3D> rapPoints = GetPointsThatHaveAttribute(aPoints, rapAttribute);

      // Exactly one match is returned. No match returns null without logging. Several matches also
      // return null but log the count; with three top points, for example, the count logged is 3.
      if (rapPoints.Count == 1) {
        retVal = rapPoints[0];
      } else if (rapPoints.Count > 1) {
        Log.Error(string.Format(resMessages.MoreThanOneRapErrorMessage, rapPoints.Count, rapAttribute));
      }

      return retVal;
    }

    public IPoint3D GetPointWithHighestAltitudePriority(IEnumerable<IPoint3D> aPoints) {
      if (aPoints == null) {
        return null;
      }

      var pointsWithAccuracies = aPoints.Where(x => x is IPoint3DWithAccuracies);

      // OrderBy puts points whose AccuracyHeight is null first, followed by the lowest enum
      // values, and keeps input order among ties. Points without accuracies are ignored, and if
      // none remain the result is null.
      var bestPoint = pointsWithAccuracies
        .OrderBy(x => ((IHasPointAccuracies)((IPoint3DWithAccuracies)x)).AccuracyHeight)
        .FirstOrDefault();

      return bestPoint;

    }
    #endregion
  }
}
