using System;

using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
   /// <summary>
   /// View model for diameter measurement with two lasers; in Init, every argument after the zoom
   /// level is optional and defaults to null or false.
   /// </summary>
   public interface IVmMeasurementDiameter2Laser : IVmMeasurement, ICoScrollableControl
   {
       /// <summary>
       ///  Init from a measurement (kalibration or profile recording) if the measurement must be finished
       /// </summary> 
      /// <param name="aCalibrationMeasurementDone">Callback, Ergebnis und Zoomlevel vom Measurement an das VM</param>
      /// <param name="aCalibrationZoomLevel">Zoomlevel</param>
      /// <param name="aProfilerRecordMeasurementDone">Callback, Ergebnis und Zoomlevel vom Measurement an das VM</param>
      /// <param name="aStartWithStartMeasurement">soll sofort die Messung gestartet werden</param>
      /// <param name="aRcordingTestResultConfirmedAction">Bestätigung vom Profile Record</param>
      /// <returns>aGibtAnlaysteInit zurück falls Init ok</returns>
      bool Init(CalibrationMeasurementDone aCalibrationMeasurementDone, int aCalibrationZoomLevel,
                ProfilerRecordMeasurementDone aProfilerRecordMeasurementDone = null, bool aStartWithStartMeasurement = false, Action aRcordingTestResultConfirmedAction = null);

      /// <summary>
      /// Saves the picture and confirms the result in one step.
      /// </summary>
      void OnClickSavePicAndOKButton();

      /// <summary>
      /// Main view of the measurement screen.
      /// </summary>
      IViMeasurementDiameter2Laser View { get; set; }

       /// <summary>
       /// View that shows the chart image.
       /// </summary>
       IViMeasurementDiameter2LaserChartImage ViewChartImage { get; set; }

      /// <summary>
      /// Reference to parent (main) tab page control
      /// </summary>
      ICoTabPageControl Controller { get; set; }

      /// <summary>
      /// Set once a measurement has finished successfully.
      /// </summary>
      bool MeasurementSuccessful { get; set; }

      /// <summary>
      /// Starts a measurement if none is running and stops it otherwise.
      /// </summary>
      void MeasurementStartStop();

      /// <summary>
      /// True while a measurement is running.
      /// </summary>
      bool MeasurementRun { get; }

      /// <summary>
      /// True while the start-up of a measurement is still running.
      /// </summary>
      bool MeasurementInitRun { get; }

      /// <summary>
      /// Ends the measurement.
      /// </summary>
      void MeasurementClose();

      /// <summary>
      /// Initalisize two laser camera with zoom level
      /// </summary>
      /// <param name="aZoomlevel">Zoom 0 - 4</param>
      /// <param name="aStartWithStartMeasurement">soll sofort die Messung gestartet werden</param>
      /// <returns>success</returns>
      bool InitCamera(int aZoomlevel, bool aStartWithStartMeasurement = false);

      /// <summary>
      /// Für das Update ist die Information wichtig, ob eine Messung läuft.
      /// </summary>
      long? InspectionID { get; set;}

      /// <summary>
      /// Für das DB speichern
      /// </summary>
      long? MainactivityId { get; set;}

      /// <summary>
      /// Zeigt an ob die Messung im Testmode stattfindet
      /// </summary>
      /// <param name="aValue">bool</param>
      void SetTestmode(bool aValue);

      /// <summary>
      /// Zeigt an ob die Messung im Messart Profilart (2D) stattfindet, wurde aus <see cref="IVmTwoLaserProfilerRecording"/> gestartet
      /// </summary>
      /// <param name="aValue">bool</param>
      void SetProfilArt(bool aValue);

      /// <summary>
      /// Write-only; sets the kind of measurement, and null leaves it unset.
      /// </summary>
      EMeasurementTypes? MeasurementType { set; }

      /// <param name="aGisobjectHeightInside">Wert aus der Mainactivity</param>
      /// <param name="aGisobjectWidthInside">Wert aus der Mainactivity</param>
      /// <param name="aShapetype">Wert aus der Mainactivity</param>
      void OnChangeGisobjectWidthAndHeightAndShapetype(double? aGisobjectHeightInside, double? aGisobjectWidthInside, EShapeType aShapetype);

      /// <summary>
      /// check before starting that all devices are working
      /// </summary>
      /// <returns>success</returns>
      bool CheckVideoHardwareStateForTwoLaserMeasurement();
       
      /// <summary>
      /// check if measurement type is normal DN or DF measurement
      /// </summary>
      /// <returns>success</returns>
      bool CheckIsMesurmentDiameter();

      /// <param name="aHeight">height from DB or coding engine connector</param>
      /// <param name="aWidth">width from DB or coding engine connector</param>
      /// <param name="aShapeType">shape type (normami, ei, oei, boxculvert)</param>
      void SetGisobjectProfilartHeightWidthValueVisible(decimal? aHeight, decimal? aWidth, EShapeType? aShapeType);

       /// <summary>
       /// RecordingTestDiameter if the measurement happens within tracttest then the nom. Diameter is needed from this viewmodel
       /// </summary>
       double? RecordingTestDiameter { get; set; }

       /// <summary>
       /// Saves the picture taken during the recording test.
       /// </summary>
       void OnRecordingSavePicture();
    }
}
