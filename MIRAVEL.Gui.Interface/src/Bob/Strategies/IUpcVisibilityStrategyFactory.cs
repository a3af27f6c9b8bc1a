/*
 * Creates an IUpcVisibilityStrategy for one EUpcVisibilityCondition.
 */
namespace MIRAVEL.Gui.Interface.Bob.Strategies
{
    public interface IUpcVisibilityStrategyFactory
    {
        IUpcVisibilityStrategy Create(EUpcVisibilityCondition aVisibilityCondition);
    }
}
