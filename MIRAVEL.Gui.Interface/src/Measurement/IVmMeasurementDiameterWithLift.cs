using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
   /// <summary>
   /// View model for diameter measurement with the lift; a circle is moved and resized step by step
   /// over the image.
   /// </summary>
   public interface IVmMeasurementDiameterWithLift : IVmImageMeasurement
   {
      /// <summary>
      /// from view before opening the view
      /// </summary>
      bool Reset();

      /// <summary>
      /// Closes the measurement.
      /// </summary>
      void OnClickClose();

      /// <summary>
      /// Main view of this measurement.
      /// </summary>
      IViMeasurementDiameterWithLift View { get; set; }
      
      /// <summary>
      /// Reference to parent (main) tab page control
      /// </summary>
      ICoScrollableControl Controller { get; set; }

      /// <summary>
      /// from view if control button have been clicked
      /// </summary>
      void OnClickCircleUp();

      /// <summary>
      /// from view if control button have been clicked
      /// </summary>
      void OnClickCircleDown();

      /// <summary>
      /// from view if control button have been clicked
      /// </summary>
      void OnClickCircleLeft();

      /// <summary>
      /// from view if control button have been clicked
      /// </summary>
      void OnClickCircleRight();

      /// <summary>
      /// value have been changed from view
      /// </summary>
      /// <param name="aValue">new value</param>
      void OnCircleSizeVlaueChanged(int aValue);

      /// <summary>
      /// value have been changed from view
      /// </summary>
      /// <param name="aValue">new value</param>
      void OnCircleHorPosChanged(int aValue);

      /// <summary>
      /// value have been changed from view
      /// </summary>
      /// <param name="aValue">new value</param>
      void OnCircleVertPositionChanged(int aValue);

      /// <summary>
      /// Request from parent to quit measurement
      /// </summary>
      void OnCancelMeasurement();
   }
}
