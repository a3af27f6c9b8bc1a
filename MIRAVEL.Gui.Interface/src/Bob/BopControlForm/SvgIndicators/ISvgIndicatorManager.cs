/*
 * Collects indicators through AddIndicator, exposes the visible ones as an enumerable, takes a
 * write-only panel arrangement, and raises its own RefreshRequiredEvent.
 */
using System.Collections.Generic;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators
{
    public interface ISvgIndicatorManager
    {
        event RefreshRequiredEvent OnRefreshRequested;
        IEnumerable<IBopSvgIndicator> VisibleIndicators { get; }
        ETouchPanelControlsArrangement PanelArrangement { set; }
        void AddIndicator(IBopSvgIndicator aSvgIndicator);
    }
}
