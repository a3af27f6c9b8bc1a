using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// IMagnifier ist das zentrale Interface für einen "Lupenrahmen"
    /// Darueber kannst Du Image setzen (SourceImage), einen Lupenrahmen in der groesse festlegen (MagnifierSize)
    /// und einen Faktor einstellen (MagnificationFactor). Es gibt noch eine Reihe weiterer Einstellungen wie Cursor,
    /// Fadenkreuz, Laden und speichern der Einstellung, Save der Darstellung, just-in-time Algos.....
    /// </summary>
    public interface IMagnifier
    {
        #region --- C-Properties ---

        /// <summary>
        /// Write-only inputs for a magnifier drawn over a base control.
        /// </summary>
        Image SourceImage { set; }

        Rectangle ImageRectangle { get; set; }

        Control BaseControl { set; }

        bool EnableMagnifierOnTop { get; set; }

        #endregion

        #region ---- C-Methods -----

        void Hide();

        #endregion

        #region --- Public Properties ---

        Point MousePosition { set; }

        Cursor MagnifierCursor { get; }

        Size MagnifierSize { get; set; }

        /// <summary>
        /// Zoom factor applied to the area under the mouse.
        /// </summary>
        float MagnificationFactor { get; set; }

        Image MagnifiedImage { get; }

        Rectangle MagnifierDrawPosition { get; }

        bool CrosshairEnable { get; set; }

        Color CrosshairColor { get; set; }

        Color BorderColor { get; set; }

        bool MagnifierCircleEnable { get; set; }

        bool AutoGammaEnable { get; set; }

        bool MarkMagnifierArea { get; set; }

        Point OnTopPosition { get; set; }

        bool OnTopAutoPosition { get; set; }

        #endregion

        #region --- Public Methods ---
        /// <summary>
        /// Two ways to render: onto a given Graphics, or on top as its own surface.
        /// </summary>
        void DrawMagnifierOnGraphic(Graphics aGraph);
        void DrawMagnifierOnTop();
        Color TransparencyColor { get; set; }
        bool Transparency { get; set; }
        #endregion
    }
}
