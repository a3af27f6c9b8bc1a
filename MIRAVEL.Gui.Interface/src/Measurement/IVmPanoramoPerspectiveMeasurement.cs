using System.Drawing;
using System.Collections.Generic;

using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Panoramo;
using MIRAVEL.Gui.Interface.Common;


namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// View model for panoramic perspective measurement: calibration, then plane, then measuring,
    /// with navigation and area calculations.
    /// </summary>
    public interface IVmPanoramoPerspectiveMeasurement 
    {
        /// <summary>
        /// The controls view of the screen.
        /// </summary>
        IViPanoramoPerspectiveMeasurement ViewControl { get; set; }

        /// <summary>
        /// The image view of the screen.
        /// </summary>
        IViPanoramoPerspectiveMeasurementImage ViewImage { get; set; }

        /// <summary>
        /// Parent control, which also saves the result image.
        /// </summary>
        IScrollableControlSaveResultImage Controller { get; set; }

        /// <summary>
        /// Variant in use: segment, polygon or circle.
        /// </summary>
        EPanoramoMeasurementVariant MeasurementVariant { get; set; }

        /// <summary>
        /// Set once a measurement has succeeded.
        /// </summary>
        bool MeasurementSuccessful { get; set; }

        /// <summary>
        /// Number of decimal places used in shown values.
        /// </summary>
        int DecimalPlace { get; }
        
        /// <summary>
        /// Callback when tab visibility change is complete
        /// </summary>
        void OnScrollInvisibleComplete();

        /// <summary>
        /// Callback once the tab has become visible.
        /// </summary>
        void OnScrollVisibleComplete();

        /// <returns>Ob Init okay ist</returns>
        bool Init();

        /// <summary>
        /// Path of the digital picture.
        /// </summary>
        string DigPicturePath { get; set; }

        /// <summary>
        /// The image being measured.
        /// </summary>
        Image Image { get; set; }
        
        /// <summary>
        /// Moves the view forward.
        /// </summary>
        void NaviForward();

        /// <summary>
        /// Moves the view backward.
        /// </summary>
        void NaviBackward();

        /// <summary>
        /// Turns the view left.
        /// </summary>
        void NaviLeft();

        /// <summary>
        /// Turns the view right.
        /// </summary>
        void NaviRight();

        /// <summary>
        /// Moves the image up.
        /// </summary>
        void PosHigh();

        /// <summary>
        /// Moves the image right.
        /// </summary>
        void PosRight();

        /// <summary>
        /// Moves the image down.
        /// </summary>
        void PosDown();

        /// <summary>
        /// Moves the image left.
        /// </summary>
        void PosLeft();

        /// <summary>
        /// Zooms in.
        /// </summary>
        void PosBig();

        /// <summary>
        /// Zooms out.
        /// </summary>
        void PosSmall();
        
        /// <summary>
        /// Shows the tab of the panoramic viewer.
        /// </summary>
        void ShowTabPagePanoViewer();

        /// <summary>
        /// Shows the tab of the measurement.
        /// </summary>
        void ShowTabPageMeasurement();

        /// <param name="aSlideDirection">EDirection</param>
        void StartCalibration(EDirection aSlideDirection);

        /// <param name="aSlideDirection">EDirection</param>
        void StartPlane(EDirection aSlideDirection);

        /// <param name="aSlideDirection">EDirection</param>
        void StartMeasure(EDirection aSlideDirection);

        /// <param name="aDistancePixel">double</param>
        /// <param name="aDiameterPixel">double</param>
        void CalcDistance(double aDistancePixel, double aDiameterPixel);

        /// <param name="aMeasurementVariant">EPanoramoMeasurementVariant aSegment = 0,  aPolygon = 1,  aCircle = 2</param>
        void SetMeasurementVariant(EPanoramoMeasurementVariant aMeasurementVariant);

        /// <param name="aPolygon">List<PointF></param>
        /// <param name="aDiameterPixel">double</param>
        /// <param name="aCalcSegmentToo">bool</param>
        /// <param name="aCenterPointX">double</param>
        /// <param name="aCenterPointY">double</param>
        /// <returns>Polygon area</returns>
        double CalcPolygon(List<PointF> aPolygon, double aDiameterPixel, bool aCalcSegmentToo, double aCenterPointX, double aCenterPointY);

        /// <param name="aPolygon">List<PointF></param>
        /// <param name="aDiameterPixel">double</param>
        /// <returns>double</returns>
        double CalcSegment(List<PointF> aPolygon, double aDiameterPixel);

        /// <param name="aStartStopValue">bool</param>
        void StartStopCatch(bool aStartStopValue);

        /// <param name="aStartStopValue">bool</param>
        void StartStopHelpline(bool aStartStopValue);

        /// <summary>
        /// Saves the picture and confirms the result in one step.
        /// </summary>
        void OnClickSavePicAndOKButton();

        /// <summary>
        /// Handles a click on OK.
        /// </summary>
        void OnClickOKButton();

        /// <summary>
        /// Gets or sets requestedbycodingengine.
        /// </summary>
        bool RequestedByCodingengine
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets themeasurement type if the request is from the codingengine connector.
        /// </summary>
        EMeasurementTypes? RequestedMeasurementType
        {
            get;
            set;
        }

        /// <summary>
        /// Init themeasurement of gisobject height if codingengine connector with InspectionID and Gisobject id
        /// </summary>
        /// <param name="aGisobjectID">Gisobject ID</param>
        /// <param name="aInspectionID">Inspection ID</param>
        /// <returns>success</returns>
        bool CheckAndInitGisobjectHeight(long? aGisobjectID, long? aInspectionID);

        /// <summary>
        /// Colour of the helplines.
        /// </summary>
        Color ColorHelpline { get; set; }

        /// <summary>
        /// Colour of the measurement lines.
        /// </summary>
        Color ColorMeasurment { get; set; }

        /// <param name="aColor">Hilfslinienfarbe</param>
        void ChangeColorHelpline(Color aColor);

        /// <param name="aColor">Messungsfarbe</param>
        void ChangeColorMeasurment(Color aColor);

        /// <param name="aEnable">Soll der InvertAreaButton aktiv sein (bei 2/3-Punktebenenmessung true)</param>
        void EnableInvertAreaButton(bool aEnable);

        /// <summary>
        /// Specific viewer to use; null when none is set.
        /// </summary>
        EMeasurenemtPerspectiveSpecificViewer? MeasurenemtPerspectiveSpecificViewer { get; set; }

        /// <summary>
        /// Called once the screen is fully hidden.
        /// </summary>
        void OnFinishedHiding();

        /// <summary>
        /// Closes the measurement.
        /// </summary>
        void OnClickClose();
    }
}
