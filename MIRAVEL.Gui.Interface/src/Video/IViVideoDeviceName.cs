using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    ///   Ein Gerät – repräsentiert durch die View – welches mindestens einen Videoeingang besitzt 
    /// </summary>
    public interface IViVideoDeviceName
    {
        /// <summary>
        /// Write-only: shows the device name in the view.
        /// </summary>
        string DeviceName { set; }
    }
}
