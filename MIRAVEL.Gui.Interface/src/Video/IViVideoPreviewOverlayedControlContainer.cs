/*
 * Hosts one overlay control; normal show, modal show and hide each report success as a bool.
 */
namespace MIRAVEL.Gui.Interface.Video
{
    public interface IViVideoPreviewOverlayedControlContainer
    {
        IViVideoPreviewOverlayedControl EmbeddedControl { get; set; }

        bool ShowEmbeddedControl();

        bool ShowModalEmbeddedControl();

        bool HideEmbeddedControl();

        bool EmbeddedControlVisible { get; }
    }
}
