using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface.Bob.Strategies;

namespace MIRAVEL.Gui.Bob.Strategies
{
  /// <summary>
  /// Calculates the visibility of the UPC based on a two conditions:
  ///   - The device has a property UpcAvailable set to true
  ///   - The camera (optical head) misses a property for deciding up and down rotation in view
  /// </summary>
  public class UpcVisibleOnMissingCameraDirectionStrategy : IUpcVisibilityStrategy
  {

    private IServiceSystemData m_ServiceSystemData;
    private IBop m_Bop;

    /// <inheritdoc/>
    public IBop Device
    {
      get
      {
        return m_Bop;
      }
      set
      {
        m_Bop = value;
        // Fetched only when Device is set; reading IsVisible before that would use a missing
        // service.
        m_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
      }
    }

    /// <inheritdoc/>
    public bool IsVisible => ((Device as ICameraDefaultHeadPositions)?.UPCAvailable ?? false) &&
      !(CameraDevice.IsPropertyAvailable(m_ServiceSystemData.CurrentCameraDevice, ECameraDeviceProperties.ECameraDevicePropertiesVerticalViewingDirection));
  }

}
