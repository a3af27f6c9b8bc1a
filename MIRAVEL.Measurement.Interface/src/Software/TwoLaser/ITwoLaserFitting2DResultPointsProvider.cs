/*
 * Returns a fitting result's points for a slice, grouped by zone classification.
 */
using System.Collections.Generic;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserFitting2DResultPointsProvider
    {
        IEnumerable<ITwoLaserFitting2DResultPoints> GetPoints(ITwoLaserLibSlice aSlice,
            ITwoLaserFitting2DResult aFittingResult);
    }
}
