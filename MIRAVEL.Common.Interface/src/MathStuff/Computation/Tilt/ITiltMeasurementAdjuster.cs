/*
 * Maps a sequence of tilt measurement values to adjusted values for a given tilt offset.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltMeasurementAdjuster
    {
        System.Collections.Generic.IEnumerable<ITiltMeasurementValue> GetAdjustedValues(System.Collections.Generic.IEnumerable<ITiltMeasurementValue> aInputData, IAngle aTiltOffset);
    }
}
