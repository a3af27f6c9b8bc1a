/*
 * Second preview window built on IForm. The handle and window rectangle are read-only, while the
 * video rectangle and visibility can be set.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;
using System;
using System.Drawing;


namespace MIRAVEL.Gui.Interface.Video
{
    public interface IVideoPreview2 : IForm
    {
        IVmVideoPreview2 ViewModel { get; set; }

        IntPtr WindowHandle { get; }

        Rectangle WindowRectangle { get; }

        Rectangle VideoRectangle { get; set; }

        bool Visible { get; set; }
    }
}
