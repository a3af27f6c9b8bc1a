/*
 * Returns the page-set state that matches a given EScrollablePagesStates value.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollablePagesConfigFactory
    {
        IScrollablePagesState GetState(EScrollablePagesStates state);
    }
}
