using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// View model for panoramic 3D measurement.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Reviewed. Suppression is OK here.")]
    public interface IVmPanoramo3DMeasurement 
    {
        /// <summary>
        /// The controls view that this view model drives.
        /// </summary>
        IViPanoramo3DMeasurement ControlsView { get; set; }

        /// <summary>
        /// Reference to parent (main) tab page control
        /// </summary>
        ICoScrollableControl Controller { get; set; }
        
        #region metodes
        /// <summary>
        /// Callback when tab visibility change is complete
        /// </summary>
        void OnScrollInvisibleComplete();

        /// <summary>
        /// Callback once the tab has become visible.
        /// </summary>
        void OnScrollVisibleComplete();

        /// <returns>bool</returns>
        bool Init();

        /// <summary>
        /// Saves the measurement.
        /// </summary>
        void Save();

        /// <summary>
        /// Drops the measurement without saving.
        /// </summary>
        void Cancel();

        /// <param name="aMode">Messmoduss</param>
        void OnModusChanged(EPanoramo3DMode aMode);

        /// <summary>
        /// Handles a click on OK.
        /// </summary>
        void OnOKButtonClick();

        /// <param name="aColor">Farbe des zu löschenden Objektenum</param>
        void SetColor(Color aColor);
        #endregion
    }
}
