/*
 * Builds a position comparer over a given position caretaker.
 */
namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    public interface IMousePositionComparerFactory
    {
        IMousePositionComparer Create(IMousePositionCaretaker aMousePositionCaretaker);
    }
}
