/*
 * Creates a position caretaker from a screen-to-map converter and a mouse event source.
 */
namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    public interface IMousePositionCaretakerFactory
    {
        IMousePositionCaretaker CreateMousePositionCaretaker(IPositionConverter aGisMapPositionConverter,
            IMouseEvents aMouseEvents);
    }
}
