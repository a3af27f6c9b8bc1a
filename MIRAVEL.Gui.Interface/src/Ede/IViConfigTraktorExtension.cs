using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Common;
using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View side of the tractor extension selection; the view model is reached through
    /// ViewModelTractorExtension and the view is updated through the setters below.
    /// </summary>
    public interface IViConfigTraktorExtension : IHandledSynchronizable
    {

        /// <summary>
        /// Gets and sets viewmodel of the view.
        /// </summary>
        IVmConfigTractorExtension ViewModelTractorExtension { get; set; }

        /// <summary>
        /// Sets active tractor extension object.
        /// </summary>
        MIRAVEL.Common.Interface.ETractorExtension ActiveTractorExtension { set; }

        /// <summary>
        /// Make present a tractor extension buttons available.
        /// </summary>
        /// <param name="aExtensions">tractor extensions</param>
        void SetAvailableTractorExtensions(IList<MIRAVEL.Common.Interface.ETractorExtension> aExtensions);
    }
}
