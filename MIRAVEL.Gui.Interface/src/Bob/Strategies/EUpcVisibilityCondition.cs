/*
 * Lists the conditions that IUpcVisibilityStrategyFactory.Create takes to choose a strategy;
 * values follow declaration order from zero.
 */
namespace MIRAVEL.Gui.Interface.Bob.Strategies
{
    public enum EUpcVisibilityCondition
    {
        OnUpcAvailable,
        OnMissingCameraDirectionAndUpcAvailable,
        OnCamaraDirectionAndUpcAvailable,
        LightToggle,
        MissingCameraViewingDirection,
        Rxd2AndFromTypeFahrpanelIsAvailable,
        UpcAvailability,
        UpcNotFoldedOut,
        ViewingDirectionAvailable
    }
}
