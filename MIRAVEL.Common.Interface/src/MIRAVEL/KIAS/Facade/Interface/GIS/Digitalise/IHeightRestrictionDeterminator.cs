/*
 * Declares a lookup of height restrictions around a reference point among sewage points, and
 * change checks for pairs of double and nullable decimal values.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster;

namespace MIRAVEL.KIAS.Facade.Interface.GIS.Digitalise
{
    public interface IHeightRestrictionDeterminator
    {
        /// <summary>
        /// Callers that omit the direction argument pass DownStream.
        /// </summary>
        IHeightRestrictionParams<T> GetHeightRestrictionsNearPoint<T>(T aReferencePoint, IEnumerable<T> aPoints, Common.Interface.EInspectionDirection aPointsSortingDirection = Common.Interface.EInspectionDirection.DownStream)
            where T : class, Common.Interface.IHasPointAttributeSewage;

        bool GetHasValueChanged(double aValue, double aOtherValue);

        bool GetHasValueChanged(decimal? aValue, decimal? aOtherValue);
    }
}
