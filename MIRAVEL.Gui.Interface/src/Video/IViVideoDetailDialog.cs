using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Interface zur den Edit-Dialogen der Videogeräte 
    /// </summary>
    public interface IViVideoDetailDialog : Common.IScrollablePage
    {
        /// <summary>
        ///   Setter/getter für ViewModel 
        /// </summary>
        IVmVideoDetailDialog ViewModel { get; set; }
    }
}
