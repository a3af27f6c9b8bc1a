/*
 * Shows the camera active graphic while a camera is reported active. The SVG id is passed in by
 * the caller rather than fixed, so one class can serve more than one indicator slot. Each change
 * of the status shows or hides the panel and raises OnRefresh.
 */
namespace MIRAVEL.Gui.Bob.BpControlForm.SvgIndicators
{
    using Interface.Bob.BopControlForm;
    using Interface.Bob.BopControlForm.SvgIndicators;
    using Interface.Bob.BobControlSvgWrapper;

    /// <inheritdoc cref="IBopSvgIndicatorCameraActive" />
    public class BopCameraActiveIndicator : BobIndicatorBase
        , IBopSvgIndicatorCameraActive
    {
        public event MIRAVEL.Hardware.Interface.Common.RefreshRequiredEvent OnRefresh;

        /// <inheritdoc cref="IBopSvgIndicatorCameraActive" />
        public BopCameraActiveIndicator(ESvgId aSvgId)
        {
            // SvgId is assigned before the graphic is loaded and never changes afterwards, because
            // the property is get-only.
            SvgId = aSvgId;
            Svg.LoadSvg(resBopSvgIndicator.cameraActive, ESvgUnitType.mm);
        }

        /// <summary>
        /// The currently used SVG Id.
        /// </summary>
        public override ESvgId SvgId { get; }

        /// <summary>
        /// Status property for the camera active indication.
        /// </summary>
        public bool IsCameraActive
        {
            set
            {
                // The panel stays visible exactly while the camera is active, and a refresh is
                // requested on every set.
                PanelVisible = value;
                OnRefresh?.Invoke();
            }
        }
    }
}
