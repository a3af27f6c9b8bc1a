/*
 * Runs the base interpolation on unwrapped points. SetupPointList maps every point through the
 * unwrapper, so slopes use the unwrapped heights while the base still writes new heights to the
 * original points. Height restrictions are likewise applied to unwrapped points cast back to the
 * point type. The unwrapper is resolved from the container on first use and cached.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.Interface.NetProxy.Collections.Generic;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public class InterpolatedAndUnknownHeightUnwrappedPointsAdjuster : InterpolateHeightAdjusterBase
    {
        #region Properties (1) 

        IPoint3DUnWrapper Point3DUnWrapper
        {
            get
            {
                return m_Point3DUnWrapper ??
                       (m_Point3DUnWrapper = ContainerProvider.GetInstance<IPoint3DUnWrapper>());
            }
        }

        #endregion Properties 


        #region Constants and Fields (1) 

        private IPoint3DUnWrapper m_Point3DUnWrapper;

        #endregion Constants and Fields 


        #region Constructors (1) 

        public InterpolatedAndUnknownHeightUnwrappedPointsAdjuster(EAccuracyHeight[] aAdjustableAccuracyHeights) :
            base(aAdjustableAccuracyHeights)
        {
        }

        #endregion Constructors 

        #region Methods (2) 

        // Protected Methods (2) 

        protected override IList<IPoint3D> SetupPointList(IEnumerable<IPoint3DWithAccuracies> aPointList,
                                                          IEnumerable<IPoint3DWithAccuracies> aFixedHeightPointList)
        {
            // Every point, interior ones included, is unwrapped; the fixed-height list is not used
            // here, and the base tests it against these unwrapped entries.
            return aPointList.Select(x => Point3DUnWrapper.UnWrap(x)).ToList();
        }

        protected override void ApplyHeightRestrictions<T>(IApplyHeightRestrictionParams<T> aApplyHeightRestrictionParams,
                                                           IEnumerable<T> aPoints)
        {
            // Resolved on every call rather than cached.
            IEnumerableProxy enumerableProxy = ContainerProvider.GetInstance<IEnumerableProxy>();
            IEnumerable<IPoint3D> unWrappedPoint3Ds = aPoints.Select(x => Point3DUnWrapper.UnWrap(x));
            // ToList runs the unwrap and cast once per point before the restriction is applied.
            List<T> unWrappedTPoints =
                enumerableProxy.Cast<IPoint3D, T>(unWrappedPoint3Ds).ToList();

            // Called even when the parameters are null, unlike the wrapped variant.
            HeightRestrictionApplier.ApplyHeightRestriction(aApplyHeightRestrictionParams,
                                                                       unWrappedTPoints);
        }

        #endregion Methods 
    }
}
