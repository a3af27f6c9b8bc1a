/*
 * Wraps a shared tractor motor currents view model. On the first device set it takes one instance
 * from the container and reuses it for later devices, handing it each new device and the current
 * view. Refreshes are forwarded to it, and deinitialization detaches both view and device from it.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Gui.Bob
{
  public class VmBobTractorMotorCurrents : VmBobBase<IViBobTractorMotorCurrents>, IVmBobTractorMotorCurrents
  {
    private IVmTractorMotorCurrents m_VmTractorMotorCurrents;

    /// <inheritdoc />
    protected override void AfterSetDevice(IBop aDevice)
    {
      if (m_VmTractorMotorCurrents == null)
      {
        m_VmTractorMotorCurrents = ContainerProvider.Container.GetInstance<IVmTractorMotorCurrents>();
      }
      // The cast yields null for a device that is not an IBP2Base, so the wrapped view model then
      // holds no device.
      m_VmTractorMotorCurrents.Device = aDevice as IBP2Base;
      m_VmTractorMotorCurrents.View = View;
    }

    /// <inheritdoc />
    protected override void RefreshView()
    {
      // Null-conditional because a refresh can arrive before any device has been set.
      m_VmTractorMotorCurrents?.UpdateView();
    }

    /// <inheritdoc />
    protected override void RegisterCustomEvents()
    {
    }

    /// <inheritdoc />
    protected override void UnregisterCustomEvents()
    {
    }

    /// <inheritdoc />
    protected override void DeinitializeView()
    {
      if (View != null)
      {
        View.VmTractorMotorCurrents = null;
        View.ViewModel = null;
        View = null;
      }

      m_VmTractorMotorCurrents.View = null;
      m_VmTractorMotorCurrents.Device = null;
    }
  }
}
