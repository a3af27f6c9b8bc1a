/*
 * Declares one write-only auto coupling flag; IVmBobWinch inherits it.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobAutoCoupling : IVmBobBase
    {
        bool IsAutoCouplingActive { set; }
    }
}
