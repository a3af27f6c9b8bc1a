namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface eines Time of Flight-Sensors, welche an der Kamera angeschlossen ist.
    /// </summary>
    public interface ITofData : IBp2Feature, IBP2DetailCamera
    {
        /// <summary>
        /// Distance measured by the time-of-flight sensor, as an integer.
        /// </summary>
        int TofDistanceValue { get; }

        event TofDistanceChangedEventHandler OnTofDistanceValueChanged;
    }
}
