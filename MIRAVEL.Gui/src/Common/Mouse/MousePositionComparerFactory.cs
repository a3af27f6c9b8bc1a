/*
 * Builds a MousePositionComparer for a given caretaker, fetching the IConditionPointBuilder from
 * ContainerProvider on each Create call.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Rule.Condition.Point;
using MIRAVEL.Gui.Interface.Common.Mouse;

namespace MIRAVEL.Gui.Common.Mouse
{
    public class MousePositionComparerFactory : IMousePositionComparerFactory
    {
        public IMousePositionComparer Create(IMousePositionCaretaker aMousePositionCaretaker)
        {
            return new MousePositionComparer(aMousePositionCaretaker, ContainerProvider.GetInstance<IConditionPointBuilder>());
        }
    }
}
