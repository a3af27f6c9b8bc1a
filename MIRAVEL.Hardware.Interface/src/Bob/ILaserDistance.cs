namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Delegatemethod für Änderung des Abstandssensors.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="aLaserDistance">Aktuelle Entfernungswerte in Meter.</param>
    public delegate void LaserDistanceChangedEventHandler(object sender, double aLaserDistance);

    /// <summary>
    /// Interface eines Abstandsensors, welche an der Kamera angeschlossen ist.
    /// </summary>
    public interface ILaserDistance : IBp2Feature, IBP2DetailCamera
    {
        /// <summary>
        /// Current distance in metres, as passed by LaserDistanceChangedEventHandler.
        /// </summary>
        double LaserDistanceValue { get; }
        
        event LaserDistanceChangedEventHandler OnLaserDistanceValueChanged;
    }
}
