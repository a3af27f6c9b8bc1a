/*
 * Declares the external winch display, linked to its view model, with a settable display unit.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViExternalWinchDisplay : ISynchronizable, IHandledView
    {
        IVmExternalWinchDisplay ViewModel { get; set; }
        EUnits Unit { get; set; }
    }
}
