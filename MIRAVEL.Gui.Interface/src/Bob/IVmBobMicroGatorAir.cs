/*
 * MicroGatorAir module with a write-only view and a read-only ECutterWarningLevel.
 */
using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobMicroGatorAir : IVmBobBase
    {
        IViBobMicroGatorAir View { set; }

        ECutterWarningLevel WarningLevel { get; }
    }
}
