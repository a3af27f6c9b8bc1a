/*
 * Takes Tempomat status pushed into a view: the active flag, the Lisy flag and the state, all
 * write-only.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobTempomat
    {
        bool IsTempomatActive { set; }

        bool IsLisyTempomat { set; }

        ETempomatState TempomatState { set; }
    }
}
