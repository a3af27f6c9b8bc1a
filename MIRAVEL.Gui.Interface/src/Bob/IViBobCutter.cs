/*
 * Describes the cutter view: rotation state, cutting button visibility and enabled state, and the
 * view model are all write-only, while three nested sub-views for air, cutter drive and blast
 * winch are read-only.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCutter : IViBobBase
    {
        bool IsCutterRotating { set; }

        bool IsCuttingButtonVisible { set; }

        IVmBobCutter ViewModel { set; }

        IViBobMicroGatorAir ViewAirCutter { get; }

        IViBobMicroGator ViewCutter { get; }

        bool IsCuttingButtonEnabled { set; }

        IViBobBlastWinch ViewBlastWinch { get; }
    }
}
