/*
 * Plain settable holder for a view box's minimum corner coordinates and its width and height.
 */
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;

namespace MIRAVEL.Gui.Bob.BobControlSvgWrapper
{
    internal class ViewBox : IViewBox
    {
        public float MinX { get; set; }

        public float MinY { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }
    }
}
