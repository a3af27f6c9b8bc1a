using System.ComponentModel;

namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// Object that is set up by an explicit Initialize call after construction.
    /// </summary>
    public interface IInitialize
    {
        void Initialize();
    }

    /// <summary>
    /// Object whose callbacks are marshalled to the UI thread through SynchronizingObject.
    /// </summary>
    public interface ISynchronized
    {
        ISynchronizeInvoke SynchronizingObject { get; }
    }
}
