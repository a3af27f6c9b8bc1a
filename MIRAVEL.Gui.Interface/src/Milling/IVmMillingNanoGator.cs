/*
 * Joins the milling base and scrollable view-model contracts and adds a dedicated view link.
 */
namespace MIRAVEL.Gui.Interface.Milling
{
    public interface IVmMillingNanoGator : IVmMillingBase, IVmCoMillingNanoMicroGator
    {
        IViMillingNanoGator ViewNanoGator { get; set; }
    }
}
