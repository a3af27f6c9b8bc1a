/*
 * Extends the Traktor extension config view with a tractor settings view model.
 */
using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobTractorSettings : IViBobBase, IViConfigTraktorExtension
    {
        IVmBobTractorSettings ViewModelTractorSettings { get; set; }
    }
}
