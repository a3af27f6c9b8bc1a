namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// Vitec VM42C7 capture device.
    /// </summary>
    public interface IVitecVM42C7 : IVitecBase
    {
        EVideoInput VideoInput { get; }
    }
}
