/*
 * Drives the continuous lift centering graphic. Activation, the sensor direction and the centering
 * phase each decide which of four SVG parts are visible and what colour the background is. The
 * last phase is kept in a field so that a repeated phase is ignored, and both activation and a
 * sensor that is not pointing up reset this field to CenteringFinished along with the matching
 * graphic. Every change that takes effect raises OnRefresh.
 */
using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl;
using System.Drawing;

namespace MIRAVEL.Gui.Bob.BpControlForm.SvgIndicators
{
    public class BopSvgIndicatorContinuousLiftCentering : BobIndicatorBase,
        IBopSvgIndicatorContinuousLiftCentering
    {
        private const string M_GRAPHIC_PART_RECTBACKGROUNDCOLOR = "RectBackgroundColor";
        private const string M_GRAPHIC_PART_ARROWUP = "ArrowUp";
        private const string M_GRAPHIC_PART_ARROWDOWN = "ArrowDown";
        private const string M_GRAPHIC_PART_LIFTCENTERPICTURE = "LiftCenterPicture";
        private const string M_GRAPHIC_PART_WARNINGICON = "WarningIcon";

        public event MIRAVEL.Hardware.Interface.Common.RefreshRequiredEvent OnRefresh;

        /// <summary>
        /// This starts at CenteringFinished, so setting that same phase before any other is ignored
        /// by the phase setter.
        /// </summary>
        private EAutomaticCenteringLiftProcess m_AutomaticCenteringLiftProcess = EAutomaticCenteringLiftProcess.CenteringFinished;

        public BopSvgIndicatorContinuousLiftCentering()
        {
            Svg.LoadSvg(resBopSvgIndicator.LiftCentering, ESvgUnitType.mm);
        }

        public override Interface.Bob.BopControlForm.ESvgId SvgId => Interface.Bob.BopControlForm.ESvgId.ContinuousLiftCentering;

        public bool IsActive
        {
            set
            {
                // Nothing happens, not even a refresh, when the active state does not change.
                // Deactivating only hides the panel.
                if (PanelVisible != value)
                {
                    PanelVisible = value;
                    if (value)
                    {
                        // On activation the graphic is reset to the idle look: the RGB(227, 218,
                        // 132) background, no arrows or warning icon, and the centre picture
                        // shown.
                        SetFillColourToSvgElement(Color.FromArgb(227, 218, 132), M_GRAPHIC_PART_RECTBACKGROUNDCOLOR);

                        SetVisibilityToSvgElement(false, M_GRAPHIC_PART_ARROWUP);
                        SetVisibilityToSvgElement(false, M_GRAPHIC_PART_ARROWDOWN);
                        SetVisibilityToSvgElement(false,  M_GRAPHIC_PART_WARNINGICON);
                        SetVisibilityToSvgElement(true, M_GRAPHIC_PART_LIFTCENTERPICTURE);
                        // Resetting the stored phase keeps it consistent with the idle graphic
                        // just drawn. A following CenteringFinished is then skipped, and Up or
                        // Down still counts as a change.
                        m_AutomaticCenteringLiftProcess = EAutomaticCenteringLiftProcess.CenteringFinished;
                    }

                    OnRefresh?.Invoke();
                }
            }
        }

        public bool IsTofPointingTowardsTop
        {
            set
            {
                // When the sensor points up, only the background colour is restored. The arrows
                // and icons keep whatever the last phase set.
                if (value)
                {
                    SetFillColourToSvgElement(Color.FromArgb(227, 218, 132), M_GRAPHIC_PART_RECTBACKGROUNDCOLOR);
                }
                else
                {
                    // When it does not point up, an orange background marks the state and the
                    // phase graphic is forced back to idle.
                    SetFillColourToSvgElement(Color.Orange, M_GRAPHIC_PART_RECTBACKGROUNDCOLOR);

                    SetVisibilityToSvgElement(false, M_GRAPHIC_PART_ARROWUP);
                    SetVisibilityToSvgElement(false, M_GRAPHIC_PART_ARROWDOWN);
                    SetVisibilityToSvgElement(false, M_GRAPHIC_PART_WARNINGICON);
                    SetVisibilityToSvgElement(true, M_GRAPHIC_PART_LIFTCENTERPICTURE);
                    m_AutomaticCenteringLiftProcess = EAutomaticCenteringLiftProcess.CenteringFinished;
                }

                // Unlike IsActive, this refreshes on every set, including repeats.
                OnRefresh?.Invoke();
            }
        }

        public EAutomaticCenteringLiftProcess AutomaticCenteringLiftProcess
        {
            set
            {
                // A repeated phase causes no redraw and no refresh.
                if (m_AutomaticCenteringLiftProcess != value)
                {
                    m_AutomaticCenteringLiftProcess = value;
                    // For CenteringUp, ArrowUp and WarningIcon are shown and ArrowDown and
                    // LiftCenterPicture are hidden. A value other than Up, Down or Finished hides
                    // all four parts.
                    SetVisibilityToSvgElement((value == EAutomaticCenteringLiftProcess.CenteringUp), M_GRAPHIC_PART_ARROWUP);
                    SetVisibilityToSvgElement((value == EAutomaticCenteringLiftProcess.CenteringDown), M_GRAPHIC_PART_ARROWDOWN);

                    SetVisibilityToSvgElement(((value == EAutomaticCenteringLiftProcess.CenteringUp)
                                            || (value == EAutomaticCenteringLiftProcess.CenteringDown)), M_GRAPHIC_PART_WARNINGICON);
                    SetVisibilityToSvgElement((value == EAutomaticCenteringLiftProcess.CenteringFinished), M_GRAPHIC_PART_LIFTCENTERPICTURE);

                    OnRefresh?.Invoke();
                }
            }
        }

        private void SetFillColourToSvgElement(Color aColour, string aId)
        {
            var svgElement = Svg?.GetElement(aId);
            if (svgElement != null)
            {
                svgElement.FillColour = aColour;
            }
        }

        private void SetVisibilityToSvgElement(bool aVisible, string aId)
        {
            var svgElement = Svg?.GetElement(aId);
            if (svgElement != null)
            {
                svgElement.IsVisible = aVisible;
            }
        }
    }
}
