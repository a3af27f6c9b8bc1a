/*
 * Links an SVG view and a popup view, with Initialize, Deinitialize and IsPopupWanted.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmSvgPopup
    {
        IViBobSvg View { get; set; }
        ITouchPanelPopUp PopupView { get; set; }
        void Initialize();
        void Deinitialize();

        bool IsPopupWanted();
    }
}
