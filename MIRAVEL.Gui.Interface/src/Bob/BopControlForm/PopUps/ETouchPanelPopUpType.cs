/*
 * Classifies touch panel popups by menu level, with MainMenu as zero.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps
{
    public enum ETouchPanelPopUpType
    {
        MainMenu,
        SubMenu,
        Main,
        SubMenu_Level_2,
        TouchPanelPopUp,
        Unknown
    }
}
