using MIRAVEL.Gui.Interface.Dialogs;
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// a Control that is overlayed with the LiveVideo Right now only the Camera Position Ctrl and the D90 Texteditor SoftJoystick
    /// </summary>
    public interface IViVideoPreviewOverlayedControl
    {
        /// <summary>
        /// Size and position, as for a Windows Forms control.
        /// </summary>
        int Width { get; set; }
        int Height { get; set; }
        int Top { get; set; }
        int Left { get; set; }

        bool Visible { get; set; }

        Point Location { get; set; }

        /// <summary>
        /// Keeps the control above the video window.
        /// </summary>
        bool TopMost { get; set; }

        EDialogPositions DialogPosition { get; set; }

        /// <summary>
        /// Non-modal show; the owner keeps the control above its window.
        /// </summary>
        void Show(IWin32Window aOwnder);

        /// <summary>
        /// Modal show; returns the dialog result.
        /// </summary>
        DialogResult ShowDialog(IWin32Window aOwnder);

        DialogResult ShowDialog();
    }
}
