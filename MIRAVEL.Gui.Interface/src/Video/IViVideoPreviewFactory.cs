/*
 * Factory contract that exposes a read-only preview view.
 */
namespace MIRAVEL.Gui.Interface.Video
{
    public interface IViVideoPreviewFactory
    {
        IViVideoPreview View { get; }
    }
}
