/*
 * Declares one event of delegate type MeasurementCompletedHandler for subscribers.
 */
namespace MIRAVEL.Measurement.Interface {
    
    public interface IMeasurement {
        event MeasurementCompletedHandler MeasurementComplete;
    }
}
