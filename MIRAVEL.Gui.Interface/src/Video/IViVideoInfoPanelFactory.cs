/*
 * Factory contract that exposes a read-only info panel view.
 */
namespace MIRAVEL.Gui.Interface.Video
{
    public interface IViVideoInfoPanelFactory
    {
        IViVideoInfoPanel View { get; }
    }
}
