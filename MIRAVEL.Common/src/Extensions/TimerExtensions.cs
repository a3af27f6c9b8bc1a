/*
 * Restarts a System.Timers timer by stopping and starting it, so its interval counts anew; both
 * methods do the same.
 */
namespace MIRAVEL.Common.Extensions
{
    using System.Timers;

    public static class TimerExtensions
    {
        public static void Reset(this Timer aTimer)
        {
            aTimer.Stop();
            aTimer.Start();
        }

        public static void StartNew(this Timer aTimer)
        {
            aTimer.Stop();
            aTimer.Start();
        }
    }
}
