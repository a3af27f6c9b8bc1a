/*
 * Lisy module that combines IVmBobBase and IVmLisy and adds an adjustment for external control.
 */
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobLisy : IVmBobBase, IVmLisy
    {
        IViBobLisy View { get; set; }

        void AdjustIsViewDisabledWhenExternallyControlled(bool aIsEnabled);
    }
}
