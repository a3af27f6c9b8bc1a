/*
 * Pairs a configuration element with the edit state recorded for it.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IChangedConfigElement
    {
        EConfigEditState EditState { get; }
        IConfigElement ConfigElement { get; }
    }
}
