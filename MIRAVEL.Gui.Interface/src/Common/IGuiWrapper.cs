/*
 * Exposes a wrapped object typed as object, so callers must cast it.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IGuiWrapper
    {
        object Wrap { get; }
    }
}
