/*
 * Gives access to one SVG element: its id, parent, paths, transform matrix and child count,
 * write-only visibility and colours, and typed views through AsRectangle, AsText and AsGroup.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper
{
    public interface ISvgElement
    {
        ISvgPath GetPath(string aPathId);
        Matrix GetTransformMatrix();
        int GetChildrenCount ();

        ISvgReactangle AsRectangle();
        ISvgText AsText();
        ISvgGroup AsGroup();

        bool IsVisible { set; }

        Color FillColour { set; }

        string ID { get; }

        Color StrokeColour { set; }

        ISvgElement GetParent ();

        void Remove(ISvgElement aElement);
    }
}
