/*
 * Creates a new IScrollableTabControl and takes no arguments.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollableTabControlFactory
    {
        IScrollableTabControl Create();
    }
}
