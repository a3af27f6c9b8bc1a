/*
 * Draws an X-shaped marker as two 10-pixel diagonal strokes crossing at the given point, each in
 * its own figure so their ends are not joined.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Common.GraphicObject
{
    public class MyCrossMarker : MyGraphicObject
    {
        public MyCrossMarker(Pen pen, Point aPosition) : base(pen)
        {
            int markerSize = 5;
            Position = aPosition;
            Path.AddLine( aPosition.X - markerSize, aPosition.Y - markerSize, aPosition.X + markerSize, aPosition.Y + markerSize);
            Path.StartFigure(); 
            Path.AddLine(aPosition.X - markerSize, aPosition.Y + markerSize, aPosition.X + markerSize, aPosition.Y - markerSize);
        }
    }
}
