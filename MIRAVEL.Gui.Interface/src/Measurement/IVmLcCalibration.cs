namespace MIRAVEL.Gui.Interface.Measurement
{
   /// <summary>
   /// Viewmodelinterface
   /// </summary>
   public interface IVmLcCalibration
   {
       /// <summary>
       /// View to be set
       /// </summary>
       IViLcCalibration View { set; }

       /// <summary>
      /// Callback when tab visibility change is complete
      /// </summary>
      void OnScrollInvisibleComplete();

      /// <summary>
      /// Callback once the tab has become visible.
      /// </summary>
      void OnScrollVisibleComplete();

      /// <summary>
      /// Starts the calibration.
      /// </summary>
      void OnStartCalibration();

      /// <summary>
      /// Saves the calibration result.
      /// </summary>
      void OnSaveLcCalibration();

      /// <summary>
      /// Called after the reference distance value has changed, so the result can be worked out
      /// again.
      /// </summary>
      void OnRefDistanceValueChanged();
   }
}
