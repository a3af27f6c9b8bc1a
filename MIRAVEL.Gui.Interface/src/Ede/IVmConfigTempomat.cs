using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob;
namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Extends the Bob tempomat view model with tractor and lisy auto stop settings; the setters
    /// are write only.
    /// </summary>
    public interface IVmConfigTempomat : IVmBobTempomat
    {

        /// <summary>
        /// Gets and sets the view to the viewmodel
        /// </summary>
        IViConfigTempomat View { set; }

        /// <summary>
        /// Sets device the viewmodel shall deal with.
        /// </summary>
        IBP2Base Device { set; }

        /// <summary>
        /// Gets and sets automatic stop on tractor reverse drive option.
        /// </summary>
        bool AutomaticStopOnTractorReverseDrive { set; }

        /// <summary>
        /// Gets and sets value for lenght counter if automatic stop on tractor reverse drive is activated.
        /// </summary>
        double LenghtCounterValueForAutomaticStopOnTractorReverseDrive { set; }

        /// <summary>
        /// Gets and sets automatic stop on lisy reverse drive option.
        /// </summary>
        bool AutomaticStopOnLisyReverseDrive { set; }

        /// <summary>
        /// Gets and sets value for lenght counter if automatic stop on lisy reverse drive is activated.
        /// </summary>
        double LenghtCounterValueForAutomaticStopOnLisyReverseDrive { set; }

    }

}
