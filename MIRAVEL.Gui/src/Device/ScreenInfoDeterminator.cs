/*
 * Reads the GDI device capabilities of one monitor into a plain data object. DetermineScreenInfos
 * opens a device context for the screen's device name through the GDI proxy and wraps it in a
 * System.Drawing.Graphics. It then asks the proxy's GetDeviceCaps for one index per property and
 * copies each integer into a new ScreenInfo. The Graphics is disposed when the queries finish, so
 * the returned ScreenInfo holds only values and no handle. ScreenInfoProvider calls this once per
 * monitor to build its cached list.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Device;
using MIRAVEL.Gui.Interface.WindowsAPI;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Device
{
    public class ScreenInfoDeterminator : IScreenInfoDeterminator
    {
        /// <summary>
        /// Resolved from the container's IWin32 when the instance is constructed, so the container
        /// must be configured before any ScreenInfoDeterminator is created; every GDI call of this
        /// class goes through this proxy.
        /// </summary>
        private IGdi32 GdiProxy { get; } = MIRAVEL.Common.Interface.Container.ContainerProvider.GetInstance<IWin32>().Gdi;

        /// <summary>
        /// Each call opens a fresh device context and queries it anew, so two calls for the same
        /// screen can differ if display settings changed in between. An exception from opening the
        /// context or from any query propagates to the caller, and then no ScreenInfo is returned.
        /// </summary>
        public IScreenInfo DetermineScreenInfos(Screen aScreen)
        {
            IScreenInfo lResult = null;

            // The screen's DeviceName selects the monitor, the two empty strings and the zero
            // pointer leave the remaining CreateDC arguments empty, and the using block disposes
            // the Graphics once every value below has been read.
            using (var lGraphics = System.Drawing.Graphics.FromHdc(GdiProxy.CreateDC(aScreen.DeviceName, "", "", System.IntPtr.Zero)))
            {
                // Each property receives the value GetDeviceCaps returns for the EDeviceCaps index
                // of the same name; the assignments are independent of one another, so their order
                // does not matter.
                lResult = new ScreenInfo()
                {
                    ASPECTX = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.ASPECTX),
                    ASPECTY = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.ASPECTY),
                    BITSPIXEL = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.BITSPIXEL),
                    BLTALIGNMENT = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.BLTALIGNMENT),
                    CLIPCAPS = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.CLIPCAPS),
                    COLORRES = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.COLORRES),
                    CURVECAPS = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.CURVECAPS),
                    DESKTOPHORZRES = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.DESKTOPHORZRES),
                    DESKTOPVERTRES = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.DESKTOPVERTRES),
                    DRIVERVERSION = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.DRIVERVERSION),
                    HORZRES = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.HORZRES),
                    HORZSIZE = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.HORZSIZE),
                    LINECAPS = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.LINECAPS),
                    LOGPIXELSX = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.LOGPIXELSX),
                    LOGPIXELSY = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.LOGPIXELSY),
                    NUMBRUSHES = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.NUMBRUSHES),
                    NUMCOLORS = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.NUMCOLORS),
                    NUMFONTS = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.NUMFONTS),
                    NUMMARKERS = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.NUMMARKERS),
                    NUMPENS = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.NUMPENS),
                    NUMRESERVED = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.NUMRESERVED),
                    PDEVICESIZE = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.PDEVICESIZE),
                    PHYSICALHEIGHT = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.PHYSICALHEIGHT),
                    PHYSICALOFFSETX = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.PHYSICALOFFSETX),
                    PHYSICALOFFSETY = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.PHYSICALOFFSETY),
                    PHYSICALWIDTH = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.PHYSICALWIDTH),
                    PLANES = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.PLANES),
                    POLYGONALCAPS = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.POLYGONALCAPS),
                    RASTERCAPS = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.RASTERCAPS),
                    SCALINGFACTORX = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.SCALINGFACTORX),
                    SCALINGFACTORY = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.SCALINGFACTORY),
                    SHADEBLENDCAPS = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.SHADEBLENDCAPS),
                    SIZEPALETTE = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.SIZEPALETTE),
                    VERTRES = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.VERTRES),
                    VERTSIZE = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.VERTSIZE),
                    VREFRESH = GdiProxy.GetDeviceCaps(lGraphics, EDeviceCaps.VREFRESH),
                };
            }
            return lResult;
        }

    }

    /// <summary>
    /// Mutable data holder for the per-monitor capability values; its property names mirror the GDI
    /// GetDeviceCaps index names, and it computes nothing itself.
    /// </summary>
    public class ScreenInfo : IScreenInfo
    {
        public int ASPECTX { get; set; }

        public int ASPECTY { get; set; }

        public int ASPECTXY { get; set; }

        public int BITSPIXEL { get; set; }

        public int BLTALIGNMENT { get; set; }

        public int CLIPCAPS { get; set; }

        public int COLORRES { get; set; }

        public int CURVECAPS { get; set; }

        public int DESKTOPHORZRES { get; set; }

        public int DESKTOPVERTRES { get; set; }

        public int DRIVERVERSION { get; set; }

        public int HORZRES { get; set; }

        /// <summary>
        /// In GDI, HORZSIZE and VERTSIZE are the physical screen width and height in millimetres,
        /// while HORZRES and VERTRES give the same extents in pixels.
        /// </summary>
        public int HORZSIZE { get; set; }

        public int LINECAPS { get; set; }

        /// <summary>
        /// In GDI, LOGPIXELSX and LOGPIXELSY are the logical pixels per inch along the width and
        /// height.
        /// </summary>
        public int LOGPIXELSX { get; set; }

        public int LOGPIXELSY { get; set; }

        public int NUMBRUSHES { get; set; }

        public int NUMPENS { get; set; }

        public int NUMMARKERS { get; set; }

        public int NUMFONTS { get; set; }

        public int NUMCOLORS { get; set; }

        public int NUMRESERVED { get; set; }

        public int PLANES { get; set; }

        public int PDEVICESIZE { get; set; }

        public int PHYSICALWIDTH { get; set; }

        public int PHYSICALHEIGHT { get; set; }

        public int PHYSICALOFFSETX { get; set; }

        public int PHYSICALOFFSETY { get; set; }

        public int POLYGONALCAPS { get; set; }

        public int RASTERCAPS { get; set; }

        public int SHADEBLENDCAPS { get; set; }

        public int SIZEPALETTE { get; set; }

        public int SCALINGFACTORX { get; set; }

        public int SCALINGFACTORY { get; set; }

        public int TECHNOLOGY { get; set; }

        public int TEXTCAPS { get; set; }

        /// <summary>
        /// In GDI, VREFRESH is the vertical refresh rate in hertz for display devices.
        /// </summary>
        public int VREFRESH { get; set; }

        public int VERTSIZE { get; set; }

        public int VERTRES { get; set; }
    }
}
