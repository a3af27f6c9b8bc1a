/*
 * Creates a new BitmapScalerFast on each call and holds no state of its own.
 */
using MIRAVEL.Common.Interface.Image;

namespace MIRAVEL.Common.Image
{
    public class BitmapScalerFactory: IBitmapScalerFactory
    {
        public IBitmapScaler CreateScalerFast()
        {
            return new BitmapScalerFast();
        }
    }
}
