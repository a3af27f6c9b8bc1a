/*
 * Shows the tractor roll angle as an indicator image on a button, drawing the angle from one of
 * two sources. The extension angles (IKraDataAngles) are used when the device's KRA info says roll
 * angle is not available; otherwise the tractor's own IKraData angle is used. AfterSetDevice picks
 * the source, RegisterCustomEvents subscribes to whichever change event fits it, and every change
 * ends in UpdateKraRollAngleButton through BeginInvoke.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Gui.Bob.BpControlForm;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
  public class VmBobTractorRollAngle : VmBobBase<IViBobTractorRollAngle>, IVmBobTractorRollAngle
  {
    private IServiceSystemData m_ServiceSystemData;
    private IKraDataAngles m_KraDataAngles;
    private IRollAngleIndicator m_RollAngleIndicator;

    protected override void AfterSetView()
    {
      // A new indicator is built each time a view is set, using the view's render type, or Bitmap
      // when there is no view.
      m_RollAngleIndicator = RollAngleIndicatorFactory.Instance.CreateRollAngleIndicator(View?.TractorRollAngleRenderType ?? ERenderType.Bitmap);

      if (m_RollAngleIndicator != null)
      {
        // With no view the target height falls back to 0.
        m_RollAngleIndicator.TargetHeight = View?.RollAngleImageHeight ?? 0;
      }
      
      base.AfterSetView();
    }

    /// <inheritdoc />
    protected override void AfterSetDevice(IBop aDevice)
    {
      m_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");

      // Because a null bool? stays null under ! and then becomes true, the extension angles are
      // also looked up when the device has no KRA info; they are skipped only when
      // IsRollAngleAvailable is true.
      if (!(Device as IBP2Base)?.GetImplemented<IKraInfo>()?.IsRollAngleAvailable ?? true)
      {
        m_KraDataAngles = (Device as IBP2Base)?.GetImplemented<IKraDataAngles>();
      }
      else
      {
        m_KraDataAngles = null;
      }
    }

    /// <inheritdoc />
    protected override void RefreshView()
    {
      // Comparing with true makes missing service data count as unavailable.
      View.EnableRollAngle = (IsRollAngleAvailable && m_ServiceSystemData?.SystemDataAvailable == true);
      View.ButtonKraDataAnglesVisible = IsRollAngleAvailable;
      UpdateKraRollAngleButton();
    }

    /// <inheritdoc />
    protected override void RegisterCustomEvents()
    {
      var iServiceSystemKraData = m_ServiceSystemData?.ServiceSystemKraData;

      // The extension source is followed through system KRA data events, the tractor source
      // through its own roll angle event.
      if (m_KraDataAngles != null && iServiceSystemKraData != null)
      {
        iServiceSystemKraData.OnSystemKraDataChanged += ServiceSystemKraData_OnSystemKraDataChanged;
      }
      else
      {
        var kraInfo = (Device as IBP2Base)?.GetImplemented<IKraInfo>();

        if (kraInfo != null)
        {
          if (kraInfo.IsRollAngleAvailable)
          {
            RegisterOnRollAngleChanged();
          }
          else
          {
            // If roll angle availability is not yet known, subscription waits until the KRA info
            // reports ready.
            kraInfo.OnInfoReady += KraInfo_OnInfoReady;
          }
        }
      }
    }

    /// <summary>
    /// Re-reads availability when the info arrives, and subscribes only if roll angle turned out to
    /// be available.
    /// </summary>
    private void KraInfo_OnInfoReady(object aSender, EventArgs aEventArgs)
    {
      var kraInfo = (Device as IBP2Base)?.GetImplemented<IKraInfo>();

      if (kraInfo?.IsRollAngleAvailable ?? false)
      {
        RegisterOnRollAngleChanged();
      }
    }

    private void RegisterOnRollAngleChanged()
    {
      var iKraData = (Device as IBP2Base)?.GetImplemented<IKraData>();

      if (iKraData != null)
      {
        iKraData.OnRollAngleChanged += KraData_OnRollAngleChanged;
      }
    }

    /// <inheritdoc />
    protected override void UnregisterCustomEvents()
    {
      // All three handlers are removed, whichever branch of RegisterCustomEvents attached them.
      var iServiceSystemKraData = m_ServiceSystemData?.ServiceSystemKraData;

      if (iServiceSystemKraData != null)
      {
        iServiceSystemKraData.OnSystemKraDataChanged -= ServiceSystemKraData_OnSystemKraDataChanged;
      }

      var kraInfo = (Device as IBP2Base)?.GetImplemented<IKraInfo>();
      if (kraInfo != null)
      {
        kraInfo.OnInfoReady -= KraInfo_OnInfoReady;
      }

      var iKraData = (Device as IBP2Base)?.GetImplemented<IKraData>();

      if (iKraData != null)
      {
        iKraData.OnRollAngleChanged -= KraData_OnRollAngleChanged;
      }
    }

    private void ServiceSystemKraData_OnSystemKraDataChanged(object aSender, ESystemData aDataType)
    {
      // Other system KRA data changes do not affect this button.
      if (aDataType == ESystemData.ROLLANGLE)
      {
        BeginInvoke(new MethodInvoker(UpdateKraRollAngleButton));
      }
    }

    private void KraData_OnRollAngleChanged(object aSender, int aAngle)
    {
      // The angle argument is ignored; UpdateKraRollAngleButton reads the current value itself.
      BeginInvoke((MethodInvoker)UpdateKraRollAngleButton);
    }

    /// <inheritdoc />
    protected override void DeinitializeView()
    {
      if (View != null)
      {
        View.ViewModelTractorRollAngle = null;
        View = null;
      }
    }

    /// <summary>
    /// Update button for KRA roll angle
    /// </summary>
    private void UpdateKraRollAngleButton()
    {
      if (IsRollAngleAvailable && m_ServiceSystemData.SystemDataAvailable)
      {
        // Uses the same source choice made in AfterSetDevice: extension angles when present,
        // otherwise the tractor's angle.
        var angle = m_KraDataAngles != null ? GetMicroGatorRollAngle() : GetTractorRollAngle();
        View.ButtonKraRollAngleImage = m_RollAngleIndicator?.GetIndicatorImage(angle);
        // Without an indicator the state falls back to NoFailure.
        View.ButtonKraRollAngleState = m_RollAngleIndicator?.IndicatorState ?? ECriticalStates.NoFailure;
      }
      else
      {
        // The disabled image is shown whenever roll angle or system data is unavailable.
        View.ButtonKraRollAngleImage = m_RollAngleIndicator?.GetIndicatorImageDisabled();
      }
    }

    private int GetTractorRollAngle()
    {
      // Returns 0 when the device or its KRA data is missing.
      return (Device as IBP2Base)?.GetImplemented<IKraData>()?.RollAngle ?? 0;
    }

    private int GetMicroGatorRollAngle()
    {
      // While the cutter motor is active the averaged angle is shown instead of the instantaneous
      // one.
      if (m_ServiceSystemData?.MillingData != null && m_ServiceSystemData.MillingData.CutterMotorIsActive)
      {
        return m_KraDataAngles.RollAngleAverage;
      }
      else
      {
        return m_KraDataAngles.RollAngle;
      }
    }

    /// <summary>
    /// True if the device reports roll angle available or if extension angles were chosen as the
    /// source.
    /// </summary>
    private bool IsRollAngleAvailable => (Device as IBP2Base)?.GetImplemented<IKraInfo>()?.IsRollAngleAvailable == true || m_KraDataAngles != null;
  }
}
