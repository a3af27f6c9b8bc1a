using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Container for embedding a second level config dialog.
    /// </summary>
    public interface IViEdeConfigSecondLevelContainer
    {
        /// <summary>
        /// Gets and sets second level config dialog's view.
        /// </summary>
        IViEdeConfigSecondLevelDialog View { get; set; }

        /// <summary>
        /// Gets system data second level config dialog's view.
        /// </summary>
        ICoScrollableControl CoUseCase { get; set; }
    }
}
