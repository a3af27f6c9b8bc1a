/*
 * Gets and sets the tilt angle on a T. Unlike the wrapper, T has no ICloneable constraint here.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltMeasurementValueWrapperBehaviour<T>
    {
        IAngle GetTiltAngle(T aMeasurementValue);
        void SetTiltAngle(T aMeasurementValue, IAngle aTiltAngle);
    }
}
