/*
 * Groups the GDI and User wrappers behind read-only properties.
 */
namespace MIRAVEL.Gui.Interface.WindowsAPI
{
    public interface IWin32
    {
        IGdi32 Gdi { get; }

        IUser32 User { get; }
    }
}
