/*
 * Supplies the fast bitmap scaler variant, the same member that IBitmapScalerFactory offers.
 */
using Unity;

namespace MIRAVEL.Common.Interface.Image
{
  public interface IBitmapScalerBuilder
  {
    IBitmapScaler CreateScalerFast();
  }
}
