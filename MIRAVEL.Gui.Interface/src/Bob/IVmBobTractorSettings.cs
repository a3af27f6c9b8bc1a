/*
 * Tractor settings module that holds two views: its own and a tractor extension config view.
 */
using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobTractorSettings : IVmBobBase
    {
        IViBobTractorSettings View { get; set; }

        IViConfigTraktorExtension ViewTractorExtension { get; set; }
    }
}
