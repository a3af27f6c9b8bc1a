/*
 * Maps a UPC visibility condition to a newly created strategy that decides whether the UPC is
 * shown, with its Device still unset.
 */
using MIRAVEL.Gui.Interface.Bob.Strategies;

namespace MIRAVEL.Gui.Bob.Strategies
{
  public class UpcVisibilityStrategyFactory : IUpcVisibilityStrategyFactory
  {
    /// <inheritdoc/>
    public IUpcVisibilityStrategy Create(EUpcVisibilityCondition aVisibilityCondition)
    {
      IUpcVisibilityStrategy strategyToReturn = null;
      switch (aVisibilityCondition)
      {
        case EUpcVisibilityCondition.UpcAvailability:
          strategyToReturn = new UpcVisibilityOnAvailabilityStrategy();
          break;
        case EUpcVisibilityCondition.MissingCameraViewingDirection:
          strategyToReturn = new UpcVisibleOnMissingCameraDirectionStrategy();
          break;
        case EUpcVisibilityCondition.ViewingDirectionAvailable:
          strategyToReturn =new UpcVisibleOnCameraDirectionAvailableStrategy();
          break;
      }
      // A condition that matches no case returns null instead of throwing an exception.
      return strategyToReturn;
    }

  }
}
