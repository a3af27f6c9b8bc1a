using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface.Bob.Strategies;

namespace MIRAVEL.Gui.Bob.Strategies
{
  /// <summary>
  /// Calculates the visibility of the UPC based on a two conditions:
  ///   - The device has a property UpcAvailable set to true
  ///   - The camera (optical head) has a property for deciding up and down rotation in view
  /// </summary>
  public class UpcVisibleOnCameraDirectionAvailableStrategy : IUpcVisibilityStrategy
  {

    private IBop m_Device;
    private IServiceSystemData m_ServiceSystemData;

    /// <inheritdoc/>
    public IBop Device
    {
        get
      { 
        return m_Device; 
      }
        set
      {
        m_Device = value;
        // The service is fetched only when Device is set, so IsVisible must not be read before a
        // device is assigned.
        m_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
      }
    }

    /// <inheritdoc/>
    public bool IsVisible =>
      ((Device as ICameraDefaultHeadPositions)?.UPCAvailable ?? false) &&
      CameraDevice.IsPropertyAvailable(m_ServiceSystemData.CurrentCameraDevice, ECameraDeviceProperties.ECameraDevicePropertiesVerticalViewingDirection);
  }
}
