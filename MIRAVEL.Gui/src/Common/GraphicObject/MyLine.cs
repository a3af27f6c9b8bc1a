/*
 * Draws one straight segment from the first point to the second and uses the first point as
 * Position.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Common.GraphicObject
{
    public class MyLine : MyGraphicObject
    {
        public MyLine(Pen pen, Point aP1, Point aP2)
            : base(pen)
        {
            Position = aP1;
            Path.AddLine(aP1, aP2);
        }
    }
}
