/*
 * Adds EEX state display to the EEX protection view: a pop-up menu manager, a view model of its
 * own type, icon visibility and the state value, all write-only.
 */
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobEexProtectionState : IViBobBase, IViBobEexProtection
    {
        IPopUpMenuPanelManager PopUpMenuPanelManagingControl { set; }

        IVmBobEexProtectionState ViewModel { set; }

        bool EexIconVisible { set; }

        EEexState EexState { set; }
    }
}
