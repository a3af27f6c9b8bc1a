/*
 * Hosts a nested tractor extension configuration view model inside the tractor settings view. The
 * nested view model is created once, only when a view already exists, and is wired to that same
 * view. Every device change passes it the new device, and each refresh queues its UpdateView
 * through BeginInvoke.
 */
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob;
using System.Windows.Forms;
using DialogResult = System.Windows.Forms.DialogResult;

namespace MIRAVEL.Gui.Bob
{
  /// <summary>
  /// ViewModel für die Traktor-Einstellungen.
  /// </summary>
  public class VmBobTractorSettings : VmBobBase<IViBobTractorSettings>, IVmBobTractorSettings
  {
    private IVmConfigTractorExtension m_VmConfigTractorExtension;

    public IViConfigTraktorExtension ViewTractorExtension { get; set; }

    /// <inheritdoc />
    protected override void AfterSetDevice(IBop aDevice)
    {
      // If the device is set before a view exists, no nested view model is created until a later
      // device change.
      ConfigureTractorExtensionViewModel(aDevice);
    }

    private void ConfigureTractorExtensionViewModel(IBop aDevice)
    {
      if (m_VmConfigTractorExtension == null && View != null)
      {
        m_VmConfigTractorExtension = ContainerProvider.Container.GetInstance<IVmConfigTractorExtension>();
        m_VmConfigTractorExtension.View = View;
        if (View != null)
        {
          View.ViewModelTractorExtension = m_VmConfigTractorExtension;
        }
      }
      if (m_VmConfigTractorExtension != null)
      {
        // Devices that are not IBP2Base reach the nested view model as null.
        m_VmConfigTractorExtension.Device = aDevice as IBP2Base;
      }
    }

    /// <inheritdoc />
    protected override void RefreshView()
    {
      // Konfiguration laden
      if (m_VmConfigTractorExtension != null)
      {
        BeginInvoke((MethodInvoker)m_VmConfigTractorExtension.UpdateView);
      }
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
        View.ViewModelTractorSettings = null;
        View.ViewModelTractorExtension = null;
        View = null;
      }

      // The nested instance is kept for reuse; only its view is detached.
      if (m_VmConfigTractorExtension != null)
      {
        m_VmConfigTractorExtension.View = null;
      }
    }
  }
}
