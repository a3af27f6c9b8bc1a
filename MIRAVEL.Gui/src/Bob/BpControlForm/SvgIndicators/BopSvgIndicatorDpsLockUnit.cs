/*
 * Shows the lock-unit state by switching visibility of named elements in an SVG loaded at
 * construction: the valve setter picks between VentClosing and VentOpening, and the unit setter
 * among UnitClosed, UnitOpen and UnitNeutral. Each setter touches only its own elements, so the
 * two can be set in either order, and each raises OnRefresh on every assignment, even when
 * unchanged.
 */
using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.Bob.BpControlForm.SvgIndicators
{
    /// <summary>
    /// Shows one valve element and one unit element for the current state; states with no element
    /// here leave all of them hidden.
    /// </summary>
    public class BopSvgIndicatorDpsLockUnit : BobIndicatorBase,
        IBopSvgIndicatorDpsLockUnit
    {
        public BopSvgIndicatorDpsLockUnit()
        {
            // Until a setter is first assigned, the elements keep the visibility given in the
            // resource itself.
            Svg.LoadSvg(resBopSvgIndicator.DpsLockUnit, ESvgUnitType.mm);
        }

        public event MIRAVEL.Hardware.Interface.Common.RefreshRequiredEvent OnRefresh;

        public override Interface.Bob.BopControlForm.ESvgId SvgId => Interface.Bob.BopControlForm.ESvgId.DpsLockUnit;

        public ELockUnitValveState LockUnitValveState
        {
            set
            {
                // Missing elements are skipped, but the refresh is raised anyway.
                var ventClosingIndicator = Svg?.GetElement("VentClosing");
                var ventOpeningIndicator = Svg?.GetElement("VentOpening");

                if (ventClosingIndicator != null)
                {
                    // Example: Opening hides VentClosing and shows VentOpening; any state other
                    // than Closing or Opening hides both.
                    ventClosingIndicator.IsVisible = value == ELockUnitValveState.Closing;
                }

                if (ventOpeningIndicator != null)
                {
                    ventOpeningIndicator.IsVisible = value == ELockUnitValveState.Opening;
                }

                OnRefresh?.Invoke();
            }
        }

        public ELockUnitState LockUnitState
        {
            set
            {
                // Elements are looked up by id on every assignment; nothing is cached between
                // calls.
                var lockUnitClosedIndicator = Svg?.GetElement("UnitClosed");
                var lockUnitOpenIndicator = Svg?.GetElement("UnitOpen");
                var lockUnitNeutralIndicator = Svg?.GetElement("UnitNeutral");

                if (lockUnitClosedIndicator != null)
                {
                    lockUnitClosedIndicator.IsVisible = value == ELockUnitState.Closed;
                }

                if (lockUnitOpenIndicator != null)
                {
                    lockUnitOpenIndicator.IsVisible = value == ELockUnitState.Open;
                }

                if (lockUnitNeutralIndicator != null)
                {
                    lockUnitNeutralIndicator.IsVisible = value == ELockUnitState.Neutral;
                }

                OnRefresh?.Invoke();
            }
        }
    }
}
