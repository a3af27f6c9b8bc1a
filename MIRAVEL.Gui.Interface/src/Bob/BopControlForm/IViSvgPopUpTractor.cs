/*
 * Defines the tractor pop-up view: settable view models for the pop-up, tractor settings and Lisy,
 * plus read-only access to four sub-views.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    /// <summary>
    /// Tractor pop-up combining tractor settings, lateral guide and cutter views.
    /// </summary>
    public interface IViSvgPopUpTractor : ITouchPanelPopUp, IViBobTractorSettings, IViBobLisy
    {
        IVmPopUpTractor ViewModelPopUpTractor { get; set; }
        IVmBobTractorSettings ViewModelTractorSettings { get; set; }
        IVmBobLisy ViewModelBobLisy { get; set; }
        /// <summary>
        /// Exposed as a separate sub-view even though this interface also inherits
        /// IViBobTractorSettings and IViBobLisy directly.
        /// </summary>
        IViBobTractorSettings ViewBobTractorSettings { get; }
        IViBobLisy ViewBobLisy { get; }
        IViBobCutterBracing ViewCutterBracing { get; }
        IViBobCutterBlast ViewCutterBlast { get; }
    }
}
