/*
 * Describes a length counter built on the Lisy view: distance text with an enabled flag, an
 * integer speed with its unit system, and a read-only offset for the distance dialog.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobLengthCounter : IViBobLisy
    {
        IVmBobLengthCounter ViewModelLengthCounter { get; set; }
        string Distance { get; set; }
        bool DistanceEnabled { get; set; }
        int Speed { get; set; }
        EUnitSystem SpeedUnit { get; set; }

        IPoint LengthCounterDistanceDialogOffset { get; }
    }
}
