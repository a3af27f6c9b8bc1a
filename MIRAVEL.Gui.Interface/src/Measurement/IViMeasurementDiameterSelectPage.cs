/*
 * View for the diameter select page; it exposes only its view model.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
  public interface IViMeasurementDiameterSelectPage
  {
    IVmMeasurementDiameterSelectPage ViewModel { get; set; }
  }
}
