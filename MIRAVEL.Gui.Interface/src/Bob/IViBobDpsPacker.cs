/*
 * Describes a DPS packer view: the packer device is write-only, while the view model, nullable
 * pressure value and valve state can be read and written.
 */
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobDpsPacker : IViBobBase
    {
        EPackerDevice PackerDevice { set; }

        IVmDpsPacker ViewModelDpsPacker { get; set; }

        decimal? PackerPressureValue { get; set; }

        EPressureAirValveState PackerValveState { get; set; }
    }
}
