/*
 * Describes a light control that raises events for level increment, level decrement and switching,
 * the switch event carrying a bool. Its pop-up manager, light on-state and light level are
 * write-only.
 */
using System;

using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobLightControl
    {
        event EventHandler OnLightLevelIncremented;
        event EventHandler OnLightLevelDecremented;
        event EventHandler<bool> OnLightSwitched;
        IPopUpMenuPanelManager PopUpMenuPanelManager { set; }
        bool IsLightOn { set; }
        int LightLevel { set; }
    }
}
