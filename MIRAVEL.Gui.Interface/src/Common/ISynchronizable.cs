/*
 * Exposes the ISynchronizeInvoke object used to marshal calls onto its thread.
 */
using System.ComponentModel;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface ISynchronizable
    {
        ISynchronizeInvoke SynchronizingObject {get; }
    }
}
