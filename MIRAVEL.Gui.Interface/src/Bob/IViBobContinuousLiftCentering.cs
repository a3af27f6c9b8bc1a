/*
 * Takes continuous lift-centering status pushed into the view: whether centering is active, which
 * way the ToF sensor points, and the current lift process step; each member declared here is
 * write-only.
 */
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobContinuousLiftCentering : IViBobBase
    {
        bool IsActive { set; }

        bool IsTofPointingTowardsTop { set; }

        EAutomaticCenteringLiftProcess AutomaticCenteringLiftProcess { set; }
    }
}
