using System.Diagnostics.CodeAnalysis;

using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// View model for panoramic DN and DF measurement, which includes AutoDN.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Reviewed. Suppression is OK here.")]
    public interface IVmPanoramoDNDF_Measurement 
    {
        /// <param name="MeasMode">Messmodus</param>
        /// <returns>bool</returns>
        bool Init(EPanoramoMeasMode MeasMode);

        /// <summary>
        /// The view that shows the measured values.
        /// </summary>
        IViPanoramoDNDF_Measurement View { get; set; }

        /// <summary>
        /// Reference to parent (main) tab page control
        /// </summary>
        ICoScrollableControl Controller { get; set; }

        /// <summary>
        /// Sets if the measurement must be comfirmed
        /// </summary>
        bool ConfirmMeasValues { set; }

        /// <summary>
        /// Callback when tab visibility change is complete
        /// </summary>
        void OnScrollInvisibleComplete();

        /// <summary>
        /// Callback once the tab has become visible.
        /// </summary>
        void OnScrollVisibleComplete();
        
        /// <summary>
        /// AutoDN starten
        /// </summary>
        void OnStartAutoDN();

        /// <summary>
        /// AutoDN stoppen
        /// </summary>
        void OnStopAutoDN();

        /// <summary>
        /// Prüft ob eine AutoDN-Messung gerade ausgeführt wird
        /// </summary>
        bool IsAutoDNMeasurementRunning { get; }
    }
}
