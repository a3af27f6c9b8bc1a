/*
 * Extends the milling view model so that a foot switch on an IBP2Base BOP device turns the milling
 * motor on or off. Initialize subscribes to the switch, and OnScrollInvisibleComplete unsubscribes
 * again.
 */
using MIRAVEL.Gui;
using MIRAVEL.Gui.Milling;
using MIRAVEL.Gui.Interface.Milling;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using Microsoft.Practices.Prism.ViewModel;

namespace MIRAVEL.KIAS.Gui.Milling
{
  public class VmMillingNanoGator : VmMillingBase, IVmMillingNanoGator
  {
    private IViMillingNanoGator m_ViewNanoGator;
    private IFootSwitcher m_FootSwitcher;

    public IViMillingNanoGator ViewNanoGator
    {
      get => m_ViewNanoGator;
      set
      {
        m_ViewNanoGator = value;
        // Also sets the base View, so both references point at the same view object.
        View = value;
      }
    }

    public override void Initialize()
    {
      base.Initialize();
      if (ServiceSystemData?.BopDevice is IBP2Base bop2)
      {
        m_FootSwitcher = bop2.GetImplemented<IFootSwitcher>();
        if (m_FootSwitcher != null)
          m_FootSwitcher.OnFootSwitcherDownChangedEventHandler += OnFootSwitcherDownChanged;        
      }
    }

    public override void OnScrollInvisibleComplete()
    {
      base.OnScrollInvisibleComplete();
      if (m_FootSwitcher != null)
      {
        m_FootSwitcher.OnFootSwitcherDownChangedEventHandler -= OnFootSwitcherDownChanged;
      }
    }

    private void OnFootSwitcherDownChanged(object aSender, bool aIsActive)
    {
      // The switch state is passed straight through as the motor state, together with a fixed true
      // second argument.
      SetMotorOnOff(aIsActive, true);
    }    
  }
}
