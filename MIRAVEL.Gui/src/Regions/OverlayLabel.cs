using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Regions
{
    /// <summary>
    /// Position und Größe eines Overlays in den Koordinaten des Overlay-Geräts.
    /// </summary>
    public class ScaleValues
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    /// <summary>
    /// Verschiebbares Label, das ein Overlay auf der Positionierseite darstellt.
    /// </summary>
    public class OverlayLabel : LabelControl
    {
        /// <summary>
        /// Id des Overlays (Wert von EEde79Overlay).
        /// </summary>
        public int Id { get; set; }

        public ScaleValues ScaleValues { get; } = new ScaleValues();

        /// <summary>
        /// Position auf dem Overlay-Gerät.
        /// </summary>
        public PointPos EdePos { get; set; }

        public EEde79OverlaySelectionState SelectionState { get; set; }
    }
}
