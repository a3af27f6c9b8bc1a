/*
 * Gives a tractor view a readable and writable chassis view model.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobTractor
    {
        IVmBobTractorChassis ViewModelTractorChassis { get; set; }
    }
}
