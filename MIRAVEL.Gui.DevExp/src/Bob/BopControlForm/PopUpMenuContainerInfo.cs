/*
 * Holds the main menu and pop-up type that PopUpMenuPanelChecker compares field by field to find a
 * pop-up's slot.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public class PopUpMenuContainerInfo : IPopUpMenuContainerInfo
    {
        public PopUpMenuContainerInfo(ETouchPanelPopUpType aPopUpType, ITouchPanelPopUp aMainMenu)
        {
            PopUpType = aPopUpType;
            MainMenu = aMainMenu;
        }

        public ETouchPanelPopUpType PopUpType { get; set; }

        public ITouchPanelPopUp MainMenu { get; set; }
    }
}
