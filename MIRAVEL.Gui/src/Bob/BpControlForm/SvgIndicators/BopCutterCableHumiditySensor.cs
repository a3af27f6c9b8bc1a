/*
 * Shows the cable humidity graphic only while the cutter warning level is Critical, and requests a
 * redraw through OnRefresh each time a level is set.
 */
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Gui.Bob.BpControlForm.SvgIndicators
{
    public class BopCutterCableHumiditySensor : BobIndicatorBase,
        IBopSvgIndicatorCutterCableHumiditySensor
    {
        public event MIRAVEL.Hardware.Interface.Common.RefreshRequiredEvent OnRefresh;

        public override ESvgId SvgId => ESvgId.CutterCableHumiditySensor;

        public BopCutterCableHumiditySensor()
        {
            Svg.LoadSvg(resBopSvgIndicator.humidity, ESvgUnitType.mm);
        }

        public ECutterWarningLevel WarningLevel
        {
            set
            {
                // Only Critical shows the panel. Normal, Warning and any other level hide it, and
                // OnRefresh is raised in every case.
                PanelVisible = value == ECutterWarningLevel.Critical;
                OnRefresh?.Invoke();
            }
        }
    }
}
