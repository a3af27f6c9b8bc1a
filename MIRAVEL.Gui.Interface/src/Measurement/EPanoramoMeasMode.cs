namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary> Messmodus der Auswahlmöglichkeiten für PanoramoFax </summary>
    public enum EPanoramoMeasMode
    {
        /// <summary> Messung des Durchmessers </summary>
        Diameter = 1,
        /// <summary> Messung der Verformung </summary>
        Deformation = 2
    }
}
