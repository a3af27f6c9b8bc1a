using System.Drawing;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Interface for all Measurement viewmodels
    /// </summary>
    public interface IVmNavigator : IVmNavigatorImage
    {
        /// <summary>
        /// Gets or sets NavImage
        /// </summary>
        Image NavImage { get; set; }

        /// <returns>Erfolg von Imagecaputre</returns>
        bool Init();

        /// <summary>
        /// Called after the material has changed.
        /// </summary>
        void OnMaterialChanged();

        /// <summary>
        /// Called after the inspection direction has changed.
        /// </summary>
        void OnInspectingDirectionChanged();
    }
}
