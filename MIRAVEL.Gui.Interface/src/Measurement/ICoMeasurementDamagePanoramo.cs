/*
 * Controller hook that applies one window action to the Panoramo unfolded view.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface ICoMeasurementDamagePanoramo
    {
        void PanoViewerUnfoldedViewExternWindowsShowWindows(EPanalyseUnfoldedViewWindows aPanalyseUnfoldedViewWindows);
    }
}
