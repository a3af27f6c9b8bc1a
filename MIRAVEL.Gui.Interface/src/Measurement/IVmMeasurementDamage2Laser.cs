using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Interface.Measurement
{
   /// <summary>
   /// View model for damage measurement with two lasers; it combines the image callbacks with the
   /// image measurement commands.
   /// </summary>
   public interface IVmMeasurementDamage2Laser : IVmNavigatorImage, IVmImageMeasurement
   {
      /// <summary>
      /// from view in The TabMain after measurement data have been changed in TabSettings
      /// </summary>
      bool Init(int aMinimumNumDecimalPlaces);

      /// <summary>
      /// from view in The TabMain after measurement data have been changed in TabSettings
      /// </summary>
      /// <param name="aMeasType">MeasurementType</param>
      /// <param name="aDiameter">Nominaldiameter</param>
      /// <param name="aMinimumNumDecimalPlaces">number of decimal places</param>
      /// <returns>success</returns>
      bool Init(EMeasurementTypes? aMeasType, int? aDiameter, int aMinimumNumDecimalPlaces);
     
      /// <summary>
      /// Tells which kind of damage is being measured.
      /// </summary>
      EMeasDamageType MeasuringDamageType { get; set; }

      /// <summary>
      /// The controls view that belongs to this screen.
      /// </summary>
      IViMeasurementDamage2LaserControls ControlsView { get; set; }

      /// <summary>
      /// The camera device this measurement uses.
      /// </summary>
      ECameraDevices CamDevice { get; }

      /// <summary>
      /// Closes the measurement.
      /// </summary>
      void OnClickClose();
   }
}
