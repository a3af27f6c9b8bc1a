/*
 * Picks the icon for a hardware configuration entry, starting from one bitmap for the running
 * state. It derives the disabled, starting and error variants from that bitmap the first time each
 * is needed and keeps it for later calls. An inactive configuration always gets the disabled
 * variant, whatever its status.
 */
using MIRAVEL.Common.Image;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;
using System.Drawing;
using static MIRAVEL.Common.Image.BitmapTool;

namespace MIRAVEL.Gui.DevExp.Hardware
{
    public class HardwareConfigBitmap
    {
        private Bitmap Inactive { get; set; }
        private Bitmap StartRunning { get; set; }
        private Bitmap Run { get; }
        private Bitmap Stop { get; set; }


        public HardwareConfigBitmap(Bitmap aActiveBitmap)
        {
            this.Run = aActiveBitmap;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the image passed in is not a Bitmap.
        /// </summary>
        public HardwareConfigBitmap(Image aActiveBitmap)
            : this((Bitmap)aActiveBitmap)
        {
        }

        public Bitmap GetBitmapByHardwareConfigState(IViHardwareDevicesHardwareConfig aHardwareConfig)
        {
            if (!aHardwareConfig.Active)
                return this.Inactive ?? (this.Inactive = this.Run.ToDisabledBitmap());

            switch (aHardwareConfig.Status)
            {
                case EDeviceStatus.STARTING:
                    return this.StartRunning ?? (this.StartRunning = this.Run.AddSymbolToBitmap(ESymbolType.LOADING, EBitmapPosition.CENTER_CENTER));
                case EDeviceStatus.RUNNING:
                    return this.Run;
                case EDeviceStatus.ERROR:
                    return this.Stop ?? (this.Stop = this.Run.AddSymbolToBitmap(ESymbolType.Stop_16, EBitmapPosition.CENTER_CENTER));
                // Any status other than STARTING, RUNNING and ERROR shows the plain running
                // bitmap.
                default:
                    return this.Run;
            }
        }
    }
}
