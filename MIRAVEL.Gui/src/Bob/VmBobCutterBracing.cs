/*
 * Connects a cutter bracing panel to the device's IMicroGatorData feature and to the winch blast
 * state. On registration the view model subscribes to the device's hardware-info event, to feature
 * added and removed events and, when present, to the feature's bracing state, strength and
 * pressure events. The feature is cached in m_MicroGatorData. RefreshView, the button enable logic
 * and the increase and decrease commands all read that cached feature. The feature handlers move
 * the subscription to the new feature and call UpdateView, and the handlers for the individual
 * values post their view updates through BeginInvoke.
 */
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.Bob
{
  using System;
  using System.Windows.Forms;

  using MIRAVEL.Hardware.Interface.Common;
  using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
  using MIRAVEL.Gui.Interface.Bob;
  using MIRAVEL.Hardware.Interface.Bob.Cutting;
  using MIRAVEL.Hardware.Interface.Bob;

  public class VmBobCutterBracing : VmBobBase<IViBobCutterBracing>, IVmBobCutterBracing
  {
    /// <summary>
    /// Set by RegisterMicroGatorEvents and null when the device has no IMicroGatorData. In that
    /// case reads fall back to the None state and zero values, and DecreaseBracing and
    /// IncreaseBracing do nothing.
    /// </summary>
    private IMicroGatorData m_MicroGatorData;

    protected override void AfterSetDevice(IBop aDevice)
    {
    }

    protected override void RefreshView()
    {
      var winchManager = (this.Device as IBp100)?.WinchManager;

      // The panel is shown only for an IBP2Base device that implements IMicroGatorData; any other
      // device gives false.
      View.PanelVisible = (this.Device as IBP2Base)?.Implements<IMicroGatorData>() ?? false;
      var state = m_MicroGatorData?.BracingState ?? ECutterBracingState.None;
      this.SetButtonStates(state);
      EnableButtons(winchManager?.IsBlastOn ?? false);
      View.BracingStrength = m_MicroGatorData?.BracingStrength ?? 0;
      View.BracingPressure = m_MicroGatorData?.BracingPressure ?? 0;
    }

    protected override void RegisterCustomEvents()
    {
      if (this.Device != null)
      {
        this.Device.OnHardwareInfoReady += this.Device_OnHardwareInfoReady;
      }
      if (this.Device is IBP2Base bp2Base)
      {
        bp2Base.OnFeatureAdded += this.Bp2Base_OnFeatureAdded;
        bp2Base.OnFeatureRemoved += this.Bp2Base_OnFeatureRemoved;
        // If GetImplemented yields null, the field is set to null and no feature events are
        // attached.
        this.RegisterMicroGatorEvents(bp2Base.GetImplemented<IMicroGatorData>());
        var winchManager = (this.Device as IBp100)?.WinchManager;
        if (winchManager != null)
        {
          winchManager.OnIsBlastOnChanged += WinchManager_OnIsBlastOnChanged;
        }
      }
    }

    private void WinchManager_OnIsBlastOnChanged(bool aIsActive)
    {
      // A blast change only re-evaluates button enablement; the displayed bracing state, strength
      // and pressure are left as they are.
      BeginInvoke(new MethodInvoker(() => EnableButtons(aIsActive)));
    }

    private void EnableButtons(bool aIsBlastOn)
    {
      // Enabled while blast is on or while the state is TractorBraced. With blast off and any
      // other state, including no feature, the button is disabled.
      View.IsBracingOnEnabled = aIsBlastOn || m_MicroGatorData?.BracingState == ECutterBracingState.TractorBraced;
      this.EnableBracingStrengthButtons();
    }

    private void EnableBracingStrengthButtons()
    {
      // The strength buttons need the feature, the TractorBraced state and room inside 0 to 100.
      // At strength 100 only decrease stays enabled, and at 0 only increase does.
      View.IsIncreaseBracingEnabled = m_MicroGatorData != null && this.m_MicroGatorData.BracingState == ECutterBracingState.TractorBraced && this.m_MicroGatorData.BracingStrength < 100;
      View.IsDecreaseBracingEnabled = m_MicroGatorData != null && this.m_MicroGatorData.BracingState == ECutterBracingState.TractorBraced && this.m_MicroGatorData.BracingStrength > 0;
    }

    private void RegisterMicroGatorEvents(IMicroGatorData aMicroGatorData)
    {
      m_MicroGatorData = aMicroGatorData;
      if (m_MicroGatorData != null)
      {
        m_MicroGatorData.OnBracingStateChanged += this.M_MicroGatorData_OnBracingStateChanged;
        m_MicroGatorData.OnBracingStrengthChanged += this.M_MicroGatorData_OnBracingStrengthChanged;
        m_MicroGatorData.OnBracingPressureChanged += this.M_MicroGatorData_OnBracingPressureChanged;
      }
    }

    private void M_MicroGatorData_OnBracingPressureChanged(float aValue)
    {
      BeginInvoke(new MethodInvoker(() => View.BracingPressure = aValue));
    }

    private void M_MicroGatorData_OnBracingStrengthChanged(int aValue)
    {
      BeginInvoke(new MethodInvoker(() => {
        // The enable check reads m_MicroGatorData.BracingStrength, not aValue, so it uses the
        // feature's current strength when the queued call runs.
        EnableBracingStrengthButtons();
        View.BracingStrength = aValue;
      }));
    }

    private void Bp2Base_OnFeatureRemoved(IBp2Feature aFeature)
    {
      // The type check inside detaches handlers from the cached m_MicroGatorData, not from
      // aFeature itself.
      this.UnregisterMicroGatorEvents(aFeature);
      if (aFeature is IMicroGatorData)
      {
        this.UpdateView();
      }
    }

    private void UnregisterMicroGatorEvents(IBp2Feature aFeature)
    {
      if (m_MicroGatorData != null)
      {
        if (aFeature is IMicroGatorData)
        {
          m_MicroGatorData.OnBracingStateChanged -= this.M_MicroGatorData_OnBracingStateChanged;
          m_MicroGatorData.OnBracingStrengthChanged -= this.M_MicroGatorData_OnBracingStrengthChanged;
          m_MicroGatorData.OnBracingPressureChanged -= this.M_MicroGatorData_OnBracingPressureChanged;
        }
      }
    }

    private void Bp2Base_OnFeatureAdded(IBp2Feature aFeature)
    {
      // The previously cached feature is detached before the new one is attached, so the old
      // instance stops raising updates into this view.
      this.UnregisterMicroGatorEvents(aFeature);
      var microGatorData = aFeature as IMicroGatorData;
      if (microGatorData != null)
      {
        this.RegisterMicroGatorEvents(microGatorData);
        this.UpdateView();
      }
    }

    private void Device_OnHardwareInfoReady(object aSender, EventArgs aEventArgs)
    {
      this.UpdateView();
    }

    protected override void UnregisterCustomEvents()
    {
      if (this.Device != null)
      {
        this.Device.OnHardwareInfoReady -= this.Device_OnHardwareInfoReady;
      }
      if (this.Device is IBP2Base bp2Base)
      {
        bp2Base.OnFeatureAdded -= this.Bp2Base_OnFeatureAdded;
        bp2Base.OnFeatureRemoved -= this.Bp2Base_OnFeatureRemoved;
        // Handlers come off the cached field. The argument only has to be an IMicroGatorData for
        // detaching to happen.
        this.UnregisterMicroGatorEvents(bp2Base.GetImplemented<IMicroGatorData>());

        var winchManager = (this.Device as IBp100)?.WinchManager;
        if (winchManager != null)
        {
          winchManager.OnIsBlastOnChanged -= WinchManager_OnIsBlastOnChanged;
        }

      }
    }

    protected override void DeinitializeView()
    {
      if (View != null)
      {
        // Clears the view's back-reference to this view model before the view itself is dropped.
        this.View.ViewModel = null;
        this.View = null;
      }
    }

    public void SwapCutterBracing()
    {
      // Looks the feature up on the device each time instead of using m_MicroGatorData.
      var microGatorData = (this.Device as IBP2Base)?.GetImplemented<IMicroGatorData>();
      microGatorData?.SwapBracing();
    }

    private void M_MicroGatorData_OnBracingStateChanged(ECutterBracingState aState)
    {
      // SetButtonStates reads the winch blast flag at the moment the queued call runs.
      BeginInvoke(new MethodInvoker(() => SetButtonStates(aState)));
    }

    private void SetButtonStates(ECutterBracingState aPosition)
    {
      var winchManager = (this.Device as IBp100)?.WinchManager;
      View.IsTractorBraced = aPosition == ECutterBracingState.TractorBraced;

      EnableButtons(winchManager?.IsBlastOn ?? false);
    }

    public void DecreaseBracing()
    {
      // Does nothing when no feature is cached; the same holds for IncreaseBracing.
      m_MicroGatorData?.Decrease();
    }

    public void IncreaseBracing()
    {
      m_MicroGatorData?.Increase();
    }
  }
}
