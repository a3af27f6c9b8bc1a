/*
 * View-model for the second preview, with its view link and a resize handler.
 */
namespace MIRAVEL.Gui.Interface.Video
{
    public interface IVmVideoPreview2
    {
        IVideoPreview2 View2 { get; set; }

        void OnResize2();
    }
}
