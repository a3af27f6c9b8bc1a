/*
 * Declares the view side of the Panoramo perspective measurement. The view holds its viewmodel,
 * starts the calibration, plane and measure steps in a given slide direction, shows distance and
 * area results, and switches buttons on or off. The viewmodel interface declares the same three
 * Start methods with the same EDirection parameter.
 */
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViPanoramoPerspectiveMeasurement
    {
        void FireCloseRequestedEvent();

        /// <summary>
        /// Holt die Referenz auf das Model
        /// </summary>
        IVmPanoramoPerspectiveMeasurement ViewModel { get; set; }

        void StartCalibration(EDirection aSlideDirection);

        void StartPlane(EDirection aSlideDirection);

        void StartMeasure(EDirection aSlideDirection);

        /// <summary>
        /// Both values are nullable, so the view can be called even when a result is missing.
        /// </summary>
        void ShowDistance(double? aDiameter, double? aDiameterProcent);

        void SetMeasurementVariant();

        void ShowArea(double? aAreaCicle, double? aAreaPolygon, double? aAreaPolygonProzent);

        void SetViewMetricImperial();

        void SetOkayButonsEnable(bool aEnableValue);

        void SetMeasurementVariantEnable(bool aEnableValue);

        void StartStopCatch(bool aStartStopValue);

        void SetColorsInColorEdit();

        void EnableInvertAreaButton(bool aEnable);

        void ShowViewerInCalibration();

        void ShowViewerInPlane();
    }
}
