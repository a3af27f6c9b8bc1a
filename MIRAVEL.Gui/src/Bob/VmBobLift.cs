/*
 * Shows the state of a device's lift and forwards lift commands. AfterSetDevice looks up the lift
 * data interface on the device, and that interface's height and availability change events trigger
 * UpdateView. RefreshView shows availability and, when a lift is present, its height as a
 * percentage of the maximum. The up, down and stop commands go straight to the lift data interface
 * and do nothing when the device has none.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
  public class VmBobLift : VmBobBase<IViBobLift>, IVmBobLift
  {
    private IKraData m_KraData;
    private const int DEFAULT_MAXIMUM_LISY_LIFT_HEIGHT = 122;
    private const int DEFAULT_MAXIMUM_HEK_LIFT_HEIGHT = 180;

    protected override void AfterSetDevice(IBop aDevice)
    {
      if (aDevice is IBP2Base ibP2Base)
        m_KraData = ibP2Base.GetImplemented<IKraData>();
      else
        m_KraData = null;
    }

    protected override void DeinitializeView()
    {
      if (View == null)
        return;
      View.ViewModelLift = null;
      View = null;
    }

    protected override void RefreshView()
    {
      View.TraktorHubeinrichtungVorhanden = IsLiftAvailable;
      // Availability is pushed first, so the view shows a missing lift even though the height is
      // then left unchanged.
      if (!IsLiftAvailable || m_KraData == null)
        return;
      ILiftInfo implemented = (Device as IBP2Base)?.GetImplemented<ILiftInfo>();
      View.LiftHeightUnit = "%";
      View.LiftHeight = DetermineRelativeLiftHeight(implemented, m_KraData.LiftHeight);
    }

    /// <summary>
    /// The maximum comes from the lift info once it is ready and positive; otherwise it is the
    /// default for the lift type. The result is truncated: 61 of 122 gives 50, and 100 of 180 gives
    /// 55 rather than 55.55.
    /// </summary>
    private int DetermineRelativeLiftHeight(ILiftInfo aLiftInfo, int aHeightValue)
    {
      int maximumHeight = !IsLisyLift(aLiftInfo) ? DEFAULT_MAXIMUM_HEK_LIFT_HEIGHT : DEFAULT_MAXIMUM_LISY_LIFT_HEIGHT;
      if (aLiftInfo != null && aLiftInfo.InfoReady && aLiftInfo.MaximumHeight > 0)
        maximumHeight = aLiftInfo.MaximumHeight;
      return (int) ((float) aHeightValue / (float) maximumHeight * 100f);
    }

    /// <summary>
    /// Once the lift info is ready, its device type decides. Before that, the Lisy availability
    /// reported by the device's ILisyInfo is used, and a device without that info counts as not
    /// Lisy.
    /// </summary>
    private bool IsLisyLift(ILiftInfo aLiftInfo)
    {
      if (aLiftInfo != null && aLiftInfo.InfoReady)
      {
        return aLiftInfo.LiftDevice == ELiftDevices.Lisy;
      }
      ILisyInfo implemented = (Device as IBP2Base)?.GetImplemented<ILisyInfo>();
      return implemented != null && implemented.LisyAvailable;
    }

    protected override void RegisterCustomEvents()
    {
      if (m_KraData == null)
        return;
      m_KraData.OnLiftHeightChanged += new IntDataChangedEventHandler(m_KraData_OnLiftHeightChanged);
      m_KraData.OnLiftAvailableChanged += new BoolDataChangedEventHandler(m_KraData_OnLiftAvailableChanged);
    }

    protected override void UnregisterCustomEvents()
    {
      if (m_KraData == null)
        return;
      m_KraData.OnLiftHeightChanged -= new IntDataChangedEventHandler(m_KraData_OnLiftHeightChanged);
      m_KraData.OnLiftAvailableChanged -= new BoolDataChangedEventHandler(m_KraData_OnLiftAvailableChanged);
    }

    private void m_KraData_OnLiftHeightChanged(object aSender, int aValue) => UpdateView();

    private void m_KraData_OnLiftAvailableChanged(object aSender, bool aValue) => UpdateView();

    public void OnLiftUp() => m_KraData?.LiftUp();

    public void OnLiftDown() => m_KraData?.LiftDown();

    public void OnLiftStop() => m_KraData?.LiftStop();

    public bool IsLiftAvailable => m_KraData?.LiftAvailable ?? false;
  }
}
