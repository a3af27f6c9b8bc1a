/*
 * Creates a new wrapper that pairs a cloneable value with the behaviour that reads and writes its
 * tilt angle; nothing is validated or copied here.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

    public class TiltMeasurementValueWrapperFactory : ITiltMeasurementValueWrapperFactory
    {
        public ITiltMeasurementValueWrapper<T> Create<T>(ITiltMeasurementValueWrapperBehaviour<T> aBehaviour, T aValue)
            where T : System.ICloneable
        {
            return new TiltMeasurementValueWrapper<T>(aBehaviour, aValue);
        }
    }
}
