using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Couples the extension view to the device; call UpdateView after Device or the selection
    /// changes.
    /// </summary>
    public interface IVmConfigTractorExtension
    {
        /// <summary>
        /// Gets and sets view.
        /// </summary>
        IViConfigTraktorExtension View { get; set; }

        /// <summary>
        /// Call the viewmodel to update the view if changement occured.
        /// </summary>
        void UpdateView();

        /// <summary>
        /// Gets or sets bp2 device.
        /// </summary>
        IBP2Base Device { get; set; }

        /// <summary>
        /// Gets or sets active tractor camera attachment.
        /// </summary>
        void SelectExtension(MIRAVEL.Common.Interface.ETractorExtension aExtension);
    }
}
