/*
 * Declares a callback that carries a single visibility flag.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public delegate void VisibilityChangedEvent(bool aIsVisible);
}
