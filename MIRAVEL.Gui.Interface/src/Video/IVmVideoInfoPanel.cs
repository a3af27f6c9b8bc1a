/*
 * Info panel view-model: view link, Initialize, info mode and a write-only recorder preview flag.
 */
namespace MIRAVEL.Gui.Interface.Video
{
    public interface IVmVideoInfoPanel
    {
        IViVideoInfoPanel View { get; set; }

        void Initialize();

        EInfoMode InfoMode { get; set; }

        bool ShowRecorderPreviewInMainWindow { set; }
    }
}
