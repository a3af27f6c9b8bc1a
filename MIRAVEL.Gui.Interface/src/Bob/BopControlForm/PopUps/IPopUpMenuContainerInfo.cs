/*
 * Records a popup's ETouchPanelPopUpType together with its main menu popup.
 */
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps
{
    public interface IPopUpMenuContainerInfo
    {
        ETouchPanelPopUpType PopUpType { get; set; }

        ITouchPanelPopUp MainMenu { get; set; }
    }
}
