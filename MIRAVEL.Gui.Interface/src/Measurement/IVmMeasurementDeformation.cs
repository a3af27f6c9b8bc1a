namespace MIRAVEL.Gui.Interface.Measurement
{
   /// <summary>
   /// View model for deformation measurement.
   /// </summary>
   public interface IVmMeasurementDeformation
   {
      /// <summary>
      /// from view after clicking Reset button
      /// </summary>
      void Reset();

      /// <summary>
      /// Set to the View
      /// </summary>
      IViMeasurementDeformation View { get; set; }

      /// <summary>
      /// called by frame when one of the control buttons has been clicked
      /// </summary>
      void OnClickMessKnopf();

      /// <summary>
      /// called by frame when reset button has been clicked
      /// </summary>
      void OnClickReset();
   }
}
