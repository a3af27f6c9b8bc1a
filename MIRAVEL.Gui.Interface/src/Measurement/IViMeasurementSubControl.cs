namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Interface of very Sub-Control of <see cref="IVmMeasurement"/> to get the ViewModel
    /// </summary>
    public interface IViMeasurementSubControl
    {
        /// <summary>
        /// Gets the Viewmodel of this View

        /// </summary>
        IVmMeasurement ViewModel { get; set; }    
    }
}
