namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// Shows the property page of the device implementing the interface
    /// </summary>
    public interface IVitecShowPropertyPage
    {
        /// <summary>
        /// call the Vitec Based Camera ShowPropertyPage Window but configure it for the current camera
        /// </summary>
        bool ShowPropertyPage();
    }
}
