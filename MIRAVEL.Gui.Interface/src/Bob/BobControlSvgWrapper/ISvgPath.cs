/*
 * Lets a single path be rotated and translated, and reports its height and width.
 */
using System.Drawing.Drawing2D;

namespace MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper
{
    public interface ISvgPath
    {
        void Rotate (float aAngleInRadiant);
        void Translate(float aDeltaX, float aDeltaY);
        float Height { get;}
        float Width { get;}
    }
}
