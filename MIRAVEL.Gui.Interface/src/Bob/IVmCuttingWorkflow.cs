/*
 * Cutting workflow contract with a write-only handled synchronizable view.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmCuttingWorkflow : ICuttingWorkflow
    {
        IHandledSynchronizable View { set; }
    }
}
