/*
 * Video sources are numbered 0 to 3, and the short names are aliases with the same values, so
 * Front equals FrontCamera.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// the available video-souces of aspecta
    /// </summary>
    public enum EVideoSource
    {
        InspectionCamera = 0,
        RearCamera,
        ObserverCamera,
        FrontCamera,
        Front = FrontCamera,
        Inspection = InspectionCamera,
        Observer = ObserverCamera,
        Rear = RearCamera
    }
}
