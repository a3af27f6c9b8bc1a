/*
 * Applies a tilt angle offset to one measurement value and returns nothing.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltAdjuster
    {
        void Adjust(ITiltMeasurementValue aData, IAngle aTiltAngleOffset);
    }
}
