/*
 * Exposes a rectangle's position as read-only X and Y units.
 */
namespace MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper
{
    public interface ISvgReactangle
    {
        ISvgUnit X { get; }
        ISvgUnit Y { get; }
    }
}
