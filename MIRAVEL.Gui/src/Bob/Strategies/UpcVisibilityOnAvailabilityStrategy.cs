using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface.Bob.Strategies;

namespace MIRAVEL.Gui.Bob.Strategies
{
  /// <summary>
  /// Calculates the visibility of the UPC based on a single condition: the device has a property UpcAvailable set to true
  /// </summary>
  public class UpcVisibilityOnAvailabilityStrategy : IUpcVisibilityStrategy
  {
    /// <inheritdoc/>
    public bool IsVisible => (Device as ICameraDefaultHeadPositions)?.UPCAvailable ?? false;

    /// <summary>
    /// No service lookup is needed here, so this strategy works as soon as a device, or none, is
    /// set.
    /// </summary>
    public IBop Device { get; set; }

  }
}
