using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Common.Mouse;

namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    /// <summary>
    /// Interface IMouseActionStateContextFactory
    /// </summary>
    public interface IMouseActionStateContextFactory
    {
        /// <summary>
        /// Create a new instance of state context
        /// </summary>
        /// <param name="aMousePositionCaretaker">Reference to current carrying <i>IMousePositionCaretaker</i>
        ///     to use within new state context as means of reference</param>
        /// <returns>Instance of new created <i>IMouseActionStateContext</i></returns>
        IMouseActionStateContext CreateMouseActionStateContext(
          IMousePositionCaretaker aMousePositionCaretaker);
    }
}
