/*
 * Exposes system-data OSD text as a read-only list of strings, with a settable position.
 */
using System.Collections.Generic;
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Video
{
    public interface IVideoOSDSystemDataInThreeLines
    {
        IList<string> SystemDataText { get; }   // get only for BB
        PointPos SystemDataPositionS2253SystemData { get; set; }
    }
}
