/*
 * OSD display settings: overlay and shading toggles, data alpha, font colours, size and name, plus
 * the length unit and the date format. Measure lines and the marker are shown and cleared in pairs
 * of methods.
 */
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Hardware.Interface.Ede
{
    public interface ISystemFunctions
    {
        /// <summary>
        /// Overlay Text ausblenden
        /// </summary>
        void ClearOverlayText();
        /// <summary>
        /// The toggles use EEde79Toggle, where many alias names share the values 0 and 1.
        /// </summary>
        EEde79Toggle Overlay { get; set; }
        bool TextShadingAvailable { get; }
        EEde79Toggle TextShading { get; set; }
        EEde79Toggle DataShading { get; set; }
        EEde79Toggle SystemlineShading { get; set; }
        int DataAlpha { get; set; }
        EEde79FontColor FontColor { get; set; }
        EEde79FontColor FontColorSystemline { get; set; }
        int FontSize { get; set; }
        /// <summary>
        /// Read-only, unlike FontSize, which can be set.
        /// </summary>
        int FontSizeSystemData { get; }
        string FontName { get; set; }

        /// <summary>
        /// Each overlay method has a matching Clear method; none take arguments, so positions are
        /// not chosen by the caller.
        /// </summary>
        void OverlayMeasureLineScreenCenterVertical();
        void ClearMeasureLineScreenCenterVertical();
        void OverlayMeasureLineScreenCenterHorizontal();
        void ClearMeasureLineScreenCenterHorizontal();
        void OverlayMeasureMarker();
        void ClearMeasureMarker();
        /// <summary>
        /// US or metric unit.
        /// </summary>
        ELCUnit LCUnit { get; set; }

        MIRAVEL.Common.Interface.EDateFormat OsdDateFormat { get; set; }
    }

}
