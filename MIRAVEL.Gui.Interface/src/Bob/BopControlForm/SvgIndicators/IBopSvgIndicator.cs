/*
 * Describes an SVG indicator by ESvgId and document, reports whether it is visible, takes a
 * write-only mirror flag, and raises OnRefresh as a RefreshRequiredEvent.
 */
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators
{
    public interface IBopSvgIndicator
    {
        event RefreshRequiredEvent OnRefresh;
        ESvgId SvgId { get; }
        ISvgDocumentWrapper Svg { get; }
        bool IsVisible { get; }
        bool IsMirrored { set; }
    }

}
