/*
 * Observer receiving property updates, with a synchronizing object, an asynchronous-call flag and
 * subject release.
 */
using System;

namespace MIRAVEL.Common.Observer
{
    public interface IObserverBase
    {
        System.ComponentModel.ISynchronizeInvoke SynchronizingObject { get; }
        
        bool UseAsynchronCall { get;}

        void UpdateObserver(Object aSender, string aPropertyName, Object aObject);

        void DropSubject();
    }
}
