/*
 * Groups 2D points of a fitting result by zone classification.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public enum EFittingZoneClassification
    {
        /// <summary>
        /// Inlier, Outlier and Unmeasured take 1, 2 and 3, so Unknown is also the value of an unset
        /// field.
        /// </summary>
        Unknown = 0,
        Inlier,
        Outlier,
        Unmeasured
    }

    public interface ITwoLaserFitting2DResultPoints
    {
        EFittingZoneClassification FittingZoneClassification { get; }
        IEnumerable<IPoint2D> Points { get; }
    }
}
