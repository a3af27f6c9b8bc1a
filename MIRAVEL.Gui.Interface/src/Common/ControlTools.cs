using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Pictures of controls, used to slide pages in and out.
    /// </summary>
    public static class Control2BitmapTool
    {
        /// <summary>
        /// Lets the control paint itself into a bitmap of its size, also when it is not on screen.
        /// </summary>
        public static Bitmap PaintControl(Control aControl)
        {
            var bitmap = new Bitmap(System.Math.Max(1, aControl.Width), System.Math.Max(1, aControl.Height));
            aControl.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            return bitmap;
        }

        /// <summary>
        /// Copies what the screen shows at the control's place.
        /// </summary>
        public static Bitmap CaptureCtrl(Control aControl)
        {
            var bitmap = new Bitmap(System.Math.Max(1, aControl.Width), System.Math.Max(1, aControl.Height));
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.CopyFromScreen(aControl.PointToScreen(Point.Empty), Point.Empty, bitmap.Size);
            }
            return bitmap;
        }
    }

    /// <summary>
    /// Focus queries of the user interface.
    /// </summary>
    public static class Win32UserApi
    {
        /// <summary>
        /// The control that has the focus: the active control of the active form, followed down
        /// through nested containers; null when no form of the program is active.
        /// </summary>
        public static Control GetFocusedControl()
        {
            Control control = Form.ActiveForm;
            while (control is ContainerControl container && container.ActiveControl != null)
            {
                control = container.ActiveControl;
            }
            return control;
        }
    }
}
