/*
 * Joins the base and Lisy view contracts and adds the Lisy view model.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobLisy : IViBobBase, IViLisy
    {
        IVmBobLisy ViewModelBobLisy { get; set; }
    }
}
