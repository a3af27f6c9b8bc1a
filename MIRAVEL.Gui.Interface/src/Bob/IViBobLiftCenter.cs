/*
 * Describes the lift centering view. It holds its view model, a nested lift pop-up view,
 * visibility and active flags, the centering state, the lift process step, bottom and top ToF
 * distances, a distance height, and an enabled flag for the continuous centering button. Every
 * member declared here can be read and written.
 */
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobLiftCenter : IViBobBase
    {
        IVmBobLiftCenter ViewModel { get; set; }

        IViBobLiftForLiftCenter ViewLiftPopUp { get; set; }

        bool LiftCenterVisible { get; set; }

        bool LiftCenterActive { get; set; }

        EAutomaticCenteringState AutomaticCenteringState { get; set; }

        int TofDistanceBottom { get; set; }

        int TofDistanceTop { get; set; }
        
        int DistanceHeight { get; set; }

        EAutomaticCenteringLiftProcess AutomaticCenteringLiftProcess { get; set; }

        bool ButtonContinuousCenteringEnabled { get; set; }
    }
}
