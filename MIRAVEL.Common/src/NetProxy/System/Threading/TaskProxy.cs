/*
 * Fires an action as a new Task and returns at once; the Task is not kept, so its outcome goes
 * unobserved.
 */
using System;
using System.Threading.Tasks;
using MIRAVEL.Common.Interface.NetProxy.System.Threading;

namespace MIRAVEL.Common.NetProxy.System.Threading
{
   public class TaskProxy : ITaskProxy
    {
        public void Start(Action aAction)
        {
            new Task(aAction).Start();
        }
    }
}
