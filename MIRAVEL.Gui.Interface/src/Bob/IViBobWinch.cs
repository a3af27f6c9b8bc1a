/*
 * Describes a winch view with a total length counter. Its view model, name, on-state, coupling
 * state, enable flags, automatic coupling availability and activity, and the cutter winch
 * operation mode are write-only. Visibility of the couple and on/off buttons can be read back.
 */
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobWinch : IViBobBase, IViTotalLengthCounter
    {
        IVmBobWinch ViewModelWinch { set; }
        bool WinchCoupleVisible { get; set; }
        bool WinchOnOffVisible { get; set; }
        bool CouplingOn { set; }
        string WinchName { set; }
        bool IsWinchOn { set; }

        /// <summary>
        /// Three readable drive-back emergency flags: one for winch off or couple out, and one each
        /// for the two cases alone.
        /// </summary>
        bool WinchOffOrCoupleOutTractorDriveBackEmergency { get; set; }
        bool CoupleOutTractorDriveBackEmergency { get; set; }
        bool WinchOffTractorDriveBackEmergency { get; set; }

        bool WinchButtonEnabled { set; }
        bool IsCouplingEnabled { set; }

        bool IsAutomaticCouplingModeAvailable { set; }
        bool IsAutomaticCouplingModeActive { set; }

        ECutterWinchOperationMode WinchOperationMode { set; }
    }
}
