/*
 * Shows and hides ITouchPanelPopUp controls, singly or all at once, and drives a hide timer
 * through start, stop and restart calls; ShowPopUp returns a bool.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IPopUpMenuPanelManager
    {
        bool ShowPopUp(ITouchPanelPopUp aPopUpControl);
        void HidePopUp(ITouchPanelPopUp aPopUpControl);
        void HideAllPopUps();

        void RestartHideTimer();
        void StopHideTimer();
        void StartHideTimer();
    }
}
