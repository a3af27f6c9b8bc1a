/*
 * Control form view model paired with IViBpControlForm, exposing the SVG picture size and a
 * write-only arrangement, along with Initialize and DeInitialize.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBpControlForm
    {
        IViBpControlForm View { get; set; }

        float SvgPictureWidth { get; }
        float SvgPictureHeight { get; }

        ETouchPanelControlsArrangement CameraAndWinchControlsArrangement { set; }

        void Initialize();
        void DeInitialize();
    }
}
