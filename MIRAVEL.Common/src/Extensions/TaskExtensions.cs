/*
 * Starts a not-yet-started task after registering a callback that runs when it completes.
 */
using System.Threading.Tasks;

namespace MIRAVEL.Common.Extensions
{
    public static class TaskExtensions
    {
        public static void Start(this Task aTask, System.Action aOnCompleteAction)
        {
            aTask.GetAwaiter().OnCompleted(aOnCompleteAction);
            aTask.Start();
        }
    }
}
