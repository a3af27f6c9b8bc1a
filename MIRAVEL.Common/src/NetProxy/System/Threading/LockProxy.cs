/*
 * Runs an action under a C# lock on the given object.
 */
using System;
using MIRAVEL.Common.Interface.NetProxy.System.Threading;

namespace MIRAVEL.Common.NetProxy.System.Threading
{
   public class LockProxy : ILockProxy
    {
        public void Lock(object aLockObject, Action aAction)
        {
            // A null lock object means the action is not run at all; a null action just takes and
            // releases the lock.
            if (aLockObject==null)
            {
                return;
            }
            lock (aLockObject)
            {
                aAction?.Invoke();
            }
        }
    } 
}
