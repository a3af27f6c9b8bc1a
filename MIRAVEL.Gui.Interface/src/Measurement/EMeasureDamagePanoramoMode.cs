namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Defines the measuring mode for the M1p 
    /// </summary>
    public enum EMeasureDamagePanoramoMode
    {
        None = 0,
        Track = 1,
        TrackPerspective = 2,
        Object3D = 3,
        Perspective = 4,
        MeasureCircumference = 5
    }
}
