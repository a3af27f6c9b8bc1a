/*
 * Window actions that the Panoramo damage controller's unfolded-view call takes.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public enum EPanalyseUnfoldedViewWindows
    {
        Restore,
        Minimize,
        Toggle,
    }
}
