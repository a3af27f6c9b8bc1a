using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// View model for damage measurement; the Init overload without a diameter takes no nominal
    /// diameter, the other one accepts null.
    /// </summary>
    public interface IVmMeasurementDamage : IVmMeasurement, ICoScrollableControl
    {
        /// <summary>
        /// from view after clicking Reset button
        /// </summary>
        void Reset();

        /// <summary>
        /// from view in The TabMain after measurement data have been changed in TabSettings
        /// </summary>
        bool Init(int aMinimumNumDecimalPlaces, out string aErrorString);

        /// <summary>
        /// from view in The TabMain after measurement data have been changed in TabSettings
        /// </summary>
        /// <param name="aDiameter">Nominaldiameter</param>
        /// <param name="aMinimumNumDecimalPlaces">number of decimal places</param>
        /// <param name="aErrorString">error text</param>
        /// <returns>success</returns>
        bool Init(int? aDiameter, int aMinimumNumDecimalPlaces, out string aErrorString);

        /// <param name="aDiameter">Nominaldiameter</param>
        void SetDiameter(int aDiameter);

        /// <summary>
        /// Get or Set the View
        /// </summary>
        IViMeasurementDamage View { get; set; }
        
        /// <summary>
        /// Indikation was gemessen werden soll
        /// </summary>
        EMeasDamageType MeasuringDamageType { get; set; }

        /// <summary>
        /// Handles a click on the Reset button.
        /// </summary>
        void OnClickReset();

        /// <summary>
        /// Closes the measurement screen.
        /// </summary>
        void OnClickClose();

        /// <summary>
        /// Opens the settings page.
        /// </summary>
        void OnClickSettings();

        /// <summary>
        /// Confirms the settings and returns to measuring.
        /// </summary>
        void OnClickSettingsOK();

        /// <summary>
        /// Aufruf wird von View veranlasst um Messung zu starten
        /// </summary>
        void OnClickMessKnopf();

        /// <summary>
        /// neue Messwerte
        /// </summary>
        void OnParamChanged();

        /// <summary>
        /// Called after the nominal diameter has changed.
        /// </summary>
        void OnDiameterChanged();

        /// <summary>
        /// material changed
        /// </summary>
        void OnMaterialChanged();

        /// <summary>
        /// wheel set changed
        /// </summary>
        void OnWheelsetChanged();

        /// <summary>
        /// Camera Connector changed
        /// </summary>
        void OnCamConnectorChanged();

        /// <summary>
        /// called by ViewMain after INSPECTIONDATA were initialised
        /// </summary>
        /// <param name="appRunning">bool</param>
        void SetActive(bool appRunning);

        /// <summary>
        /// Reference to parent (main) tab page control
        /// </summary>
        ICoScrollableControl Controller { get; set; }
    }
}
