/*
 * Exposes a connector point as a settable pair of X and Y ISvgUnit values.
 */
using System.Drawing.Drawing2D;

namespace MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper
{
    public interface ISvgConnector
    {
        ISvgUnit X { get; set; }
        ISvgUnit Y { get; set; }
    }
}
