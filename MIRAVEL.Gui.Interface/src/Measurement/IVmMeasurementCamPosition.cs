using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{ 
   /// <summary>
   /// View model for the camera position screen.
   /// </summary>
   public interface IVmMeasurementCamPosition
   {
      /// <summary>
      /// from view after clicking Reset button
      /// </summary>
      void Reset();

      /// <summary>
      /// Set to the View
      /// </summary>
      IViMeasurementCamPosition View { get; set; }
   }
}
