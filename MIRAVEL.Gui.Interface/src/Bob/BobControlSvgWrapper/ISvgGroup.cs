/*
 * Exposes a group's child elements as a list of ISvgElement.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper
{
    public interface ISvgGroup
    {
        IList<ISvgElement> Elements { get; }

    }
}
