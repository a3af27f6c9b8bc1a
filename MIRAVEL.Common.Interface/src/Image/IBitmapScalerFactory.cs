/*
 * Supplies the fast bitmap scaler variant, the same member IBitmapScalerBuilder offers.
 */
namespace MIRAVEL.Common.Interface.Image
{
  public interface IBitmapScalerFactory
  {
    IBitmapScaler CreateScalerFast();
  }
}
