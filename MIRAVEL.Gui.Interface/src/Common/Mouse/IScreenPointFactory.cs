using System.Drawing;

namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    /// <summary>
    /// Erzeugt abhängig vom IScreenPoint-Typ einen IScreenPoint-Typ
    /// </summary>
    public interface IScreenPointFactory
    {
        IScreenPoint Create(Point aPoint);
        /// <summary>
        /// Use this in place of null when no position is known.
        /// </summary>
        IScreenPoint CreateNull();
    }
}
