/*
 * Draws stored text onto a Graphics, placed either by horizontal and vertical overscan or at a
 * given position, using a settable font, color, background alpha and cell size.
 */
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IImageDataOverlay
    {
        void Overlay(ref Graphics aGraphics, ITextStorage aTextStorage, int aHorOverScan, int aVertOverScan);
        void Overlay(ref Graphics aGraphics, ITextStorage aTextStorage, MIRAVEL.Hardware.Interface.Common.PointPos aPosition);
        Font TextFont { set; }
        EEde79FontColor FontColor { set; }
        /// <summary>
        /// Maps a device font color value to a System.Drawing.Color.
        /// </summary>
        Color FontColorToColor(EEde79FontColor m_FontColor);
        int BdgAlpha { get; set; }
        double ColumnWidth { set; }
        double RowHeight { set; }
    }
}
