using MIRAVEL.Common.Interface;

using MIRAVEL.Gui.Interface.Common;
namespace MIRAVEL.Gui.Interface.Measurement
{
   /// <summary>
   /// View model for damage measurement on panoramic images.
   /// </summary>
   public interface IVmMeasurementDamagePanoramo : IVmImageMeasurement
   {

      /// <summary>
      /// Init method, called from ViemMain ans TabMain
      /// </summary>
      /// <param name="aMeasurementType">EMeasurementTypes</param>
      /// <returns>true if initialisation is ok</returns>
      bool Init(EMeasurementTypes?  aMeasurementType);

      /// <summary>
      /// The controls view of the panoramic damage screen.
      /// </summary>
      IViMeasurementDamagePanoramo ControlsView { get; set; }

      /// <summary>
      /// Reference to parent (main) tab page control
      /// </summary>
      ICoScrollableControl Controller { get; set; }
   }
}
