using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Common.Interface.Video;


namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Interface des VideoDetailDialoggenerischen View-Model
    /// </summary>    
    public interface IVmVideoDetailDialog
    {
        /// <summary>
        /// Das zugehörige Videogerät
        /// Setter weil vom EDEDetailDialog der Device im Dialog-View-VM-pair gesetzt wird bevor Initialize aufgerufen wird
        /// </summary>
        IVideoDeviceBase VideoDevice { get; set; }

        /// <summary>
        /// Setter/getter für View
        /// </summary>
        IViVideoDetailDialog View { get; set; }

        /// <summary>
        /// Nach dem Anlegen Init aufrufen!!!
        /// </summary>
        void Initialize();

        /// <summary>
        /// Reports a norm chosen in the view.
        /// </summary>
        void OnVideoNormChanged(EVideoNorm aVideoNorm);
    }
}
