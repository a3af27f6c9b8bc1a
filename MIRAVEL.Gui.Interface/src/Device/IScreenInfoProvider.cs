/*
 * Supplies the list of screen info objects.
 */
using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.Device
{
    public interface IScreenInfoProvider
    {
        IList<IScreenInfo> ScreenInfos { get; }
    }
}
