/*
 * Shows the air shield graphic loaded from the shield SVG resource when the air shield is reported
 * active, and raises OnRefresh so the display redraws.
 */
namespace MIRAVEL.Gui.Bob.BpControlForm.SvgIndicators
{
    using Interface.Bob.BopControlForm;
    using Interface.Bob.BopControlForm.SvgIndicators;
    using Interface.Bob.BobControlSvgWrapper;

    public class BobCutterCamAirShield : BobIndicatorBase, IBopSvgIndicatorCutterCamAirShield
    {
        public event MIRAVEL.Hardware.Interface.Common.RefreshRequiredEvent OnRefresh;

        public BobCutterCamAirShield()
        {
            Svg.LoadSvg(resBopSvgIndicator.shield, ESvgUnitType.mm);
        }

        public override ESvgId SvgId => ESvgId.CutterCamAirShield;

        public bool IsAirShieldActive
        {
            set
            {
                // The whole panel is shown or hidden by the flag, and OnRefresh fires on every
                // set, even when the value does not change.
                PanelVisible = value;
                OnRefresh?.Invoke();
            }
        }
    }
}
