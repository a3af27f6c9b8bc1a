using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View interface for tempomat of tractor
    /// </summary>
    public interface IViConfigTempomat : IHandledSynchronizable
    {
        /// <summary>
        /// Gets and sets viewmodel of the view.
        /// </summary>
        IVmConfigTempomat ViewModelConfigTempomat { get; set; }

        /// <summary>
        /// Sets tempomat automatic off state.
        /// </summary>
        bool TempomatAutoOff { set; }

        /// <summary>
        /// Sets distance of tempomat automatic off.
        /// </summary>
        double TempomatAutoOffDistance { set; }

        /// <summary>
        /// Sets the unit for automatic off distance counter ("cm" or "m").
        /// </summary>
        string TempomatAutoOffDisplayUnit { set; }

        /// <summary>
        /// Sets tempomat lisy availability.
        /// </summary>
        bool TempomatLisyAvailable { set; }

        /// <summary>
        /// Sets tempomat lisy automatic off state.
        /// </summary>
        bool TempomatLisyAutoOff { set; }

        /// <summary>
        /// Sets distance of tempomat lisy automatic off.
        /// </summary>
        double TempomatLisyAutoOffDistance { set; }

        /// <summary>
        /// Sets tempomat lisy state.
        /// </summary>
        bool IsLisyTempomat { set; }

        /// <summary>
        /// Sets tempomat state.
        /// </summary>
        bool IsTempomatActive { set; }

        /// <summary>
        /// Sets tempomat state.
        /// </summary>
        ETempomatState TempomatState { set; }

        /// <summary>
        /// Sets the numeric value for the tempomat speed level
        /// </summary>
        int TempomatValue { set; }
    }
}
