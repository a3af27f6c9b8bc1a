/*
 * Runs an action only after a quiet period. Every new Debounce call cancels the wait of the
 * previous one, so only the latest action runs, and Cancel drops the pending wait entirely.
 */
namespace MIRAVEL.Common.Tools
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public class Debouncer
    {
        /// <summary>
        /// Replaced on every call, so it always belongs to the newest pending wait.
        /// </summary>
        private System.Threading.CancellationTokenSource m_CancellationTokenSource = new System.Threading.CancellationTokenSource();

        public void Debounce(Action aAction, int aDebounceTime = 300)
        {
            // The returned task is not awaited, so Debounce returns at once.
            DebounceInternal(aAction, aDebounceTime);
        }

        public void Cancel()
        {
            m_CancellationTokenSource.Cancel();
        }

        public async Task DebounceInternal(Action aAction, int aDebounceTime = 300)
        {
            // Cancel first, then replace the source. Example with 300 ms: calls at 0 and 200 ms
            // cancel the first wait, and the action runs at about 500 ms.
            m_CancellationTokenSource.Cancel();
            m_CancellationTokenSource = new System.Threading.CancellationTokenSource();

            try
            {
                await Task.Delay(aDebounceTime, m_CancellationTokenSource.Token);
                aAction();
            }
            catch (TaskCanceledException)
            {
                //Do nothing
            }
        }
    }
}
