using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediaFoundation;
using MediaFoundation.Misc;

namespace MIRAVEL.Utils.MiravelMediaFoundation
{
	/// <summary>
	/// Receives media session events one at a time; each Invoke asks for the next event, so the
	/// chain stops once a call does not re-register.
	/// </summary>
	public class MFSessionEventListener : COMBase, IMFAsyncCallback
	{
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public event EventHandler EndOfPresentation;
		public event EventHandler TopologyReady;
		public event EventHandler Error;

		public HResult LastResult = HResult.E_FAIL;
		public HResult LastStatus = HResult.E_FAIL;

		private SynchronizationContext m_syncContext = null;

		private IMFMediaSession m_session;

        private List<Func<IMFMediaEvent, bool>> m_asyncEventWaiters;
        private Object m_asyncEventWaitersLock;
        private bool m_waiterCancelled;

		private MFSessionEventListener(IMFMediaSession session)
		{
			// Notices are posted to the context that is current when AttachTo runs, so the
			// listener has to be created on a thread that has one, such as the Windows Forms UI
			// thread.
			m_syncContext = SynchronizationContext.Current;
			this.m_session = session;

            m_asyncEventWaiters = new List<Func<IMFMediaEvent, bool>>();
            m_asyncEventWaitersLock = new Object();

			// Register to receive events.
			m_session.BeginGetEvent(this, null);
		}

		internal static MFSessionEventListener AttachTo(IMFMediaSession session)
		{
			return new MFSessionEventListener(session);
		}

        /// <summary>
        /// Liefert Task, der darauf wartet das der gefordertes Event eintritt
        /// Der generische Part von WaitFor...Async
        /// Queuet den jeweiligen Callback an der MFSessionEventListener and 
        /// wartet dann auf einen entsprechenden Event.
        /// Es werden die Vorgaben im MFSessionEventListener.Invoke (IMFAsyncCallback) 
        /// Implementierung ausgewertet.
        /// Dann wird geprüft ob der Task beendet werden soll.
        /// </summary>
        /// <param name="eventType">EventType für den Waiter</param>
        /// <param name="cancelToken">CancelToken member des TaskCompletionSource</param>
        /// <returns>TaskCompletionSource</returns>
		internal Task<IMFMediaEvent> WaitForEventAsync(MediaEventType eventType, CancellationToken cancelToken)
		{
			// Accepts any event of the given type.
			return WaitForEventAsync(eventType,CheckFuncResult => { return true; }, cancelToken);
		}

        /// <summary>
        /// Liefert Task, der darauf wartet das der gefordertes Event eintritt
        /// Der generische Part von WaitFor...Async
        /// Queuet den jeweiligen Callback an der MFSessionEventListener and 
        /// wartet dann auf einen entsprechenden Event.
        /// Es werden die Vorgaben im MFSessionEventListener.Invoke (IMFAsyncCallback) Implementierung 
        /// ausgewertet.
        /// Dann wird geprüft ob der Task beendet werden soll.
        /// In den Wartecallbacks sind stets auch die Endebedingungen implmentiert
        /// </summary>
        /// <param name="eventType">EventType für den Waiter</param>
        /// <param name="specificEventCheckingFunc"></param>
        /// <param name="cancelToken">CancelToken member des TaskCompletionSource</param>
        /// <returns>TaskCompletionSource</returns>
		internal Task<IMFMediaEvent> WaitForEventAsync(MediaEventType eventType, Func<IMFMediaEvent, bool> specificEventCheckingFunc, CancellationToken cancelToken)
		{
			TaskCompletionSource<IMFMediaEvent> eventWaitTaskResult = new TaskCompletionSource<IMFMediaEvent>();
			Func<IMFMediaEvent, bool> handler = (givenEventData) =>
			{
				// Cancellation is seen only when the next session event arrives; the token is not
				// registered, so the task stays pending until then.
				if (cancelToken.IsCancellationRequested)
				{
					eventWaitTaskResult.TrySetCanceled();
					m_waiterCancelled = true;
					return true;
				}

				HResult evtStatus = 0;
				givenEventData.GetStatus(out evtStatus);

				
				// The task fails, but the waiter stays in the list; later TrySet calls on the
				// finished source have no effect.
				if (false == COMBase.Succeeded(evtStatus))
				{
					eventWaitTaskResult.TrySetException(new ApplicationException("MF reported HRESULT " + evtStatus.ToString() + " for event " + eventType.ToString() + "!"));
					return false;
				}

				MediaEventType eventTypeGiven;
				givenEventData.GetType(out eventTypeGiven);

				if (log.IsDebugEnabled)
				{
					log.Debug("Eventlistener for Mediafoundation got event " + eventTypeGiven.ToString() + ". Waiting for  " + eventType.ToString()); ;
				}

				// Returning false keeps the waiter for later events.
				if (eventTypeGiven != eventType)
					return false;
				//https://forum.videohelp.com/threads/351930-MediaFoundation-use-for-H.264-playback
				//Waits for start (MESessionTopologyStatus with MF_TOPOSTATUS_READY), play (MEEndOfPresentation), pause (MESessionPaused) and stop (MESessionStopped) events of MF.
				//https://forum.aforgenet.com/viewtopic.php?t=1014
                if (COMBase.Succeeded(evtStatus))
				{
					// finish check hardcore logic
					if (null != specificEventCheckingFunc && false == specificEventCheckingFunc(givenEventData))
						return false;
					
					// Waiter erfolgreich abgeschlossen
					eventWaitTaskResult.TrySetResult(givenEventData);
				}
				// always return true : the waiter shall be removed from the waiterlist
				return true;
			};

            // The lock guards the list against Invoke, which runs on a Media Foundation work queue
            // thread.
            lock (m_asyncEventWaitersLock)
            {
                m_asyncEventWaiters.Add(handler);
            }

            return eventWaitTaskResult.Task;
		}

		public HResult Invoke(IMFAsyncResult asyncResultRef)
		{
			MediaEventType mediaEventType;
			IMFMediaEvent currentEvent = null;
			bool reRegisterAsyncCallback = true;

			LastStatus = HResult.E_FAIL;

            try
			{
				// Get the event.
				LastResult = m_session.EndGetEvent(asyncResultRef, out currentEvent);

                // At most one waiter consumes each event, the first live one that returns true;
                // cancelled waiters are removed without consuming it. Waiters after the consuming
                // one are not asked, so two waiters for the same event type need two events.
                lock (m_asyncEventWaitersLock)
                {
                    for (int i = 0; i < m_asyncEventWaiters.Count; i++)
                    {
                        m_waiterCancelled = false;
                        if (m_asyncEventWaiters[i].Invoke(currentEvent))
                        {
                            m_asyncEventWaiters.RemoveAt(i);
                            if (!m_waiterCancelled)
                                break;
                            m_waiterCancelled = false;
                            i--;
                        }
                    }
                }

				// Waiters have already seen the event before the notices below are posted.
				LastResult = currentEvent.GetType(out mediaEventType);

				// Check event type to detect when playback starts and ends
				switch (mediaEventType)
				{
					// MESessionEnded is reported as EndOfPresentation.
					case MediaEventType.MESessionEnded:
						{
							m_syncContext.Post(state => EndOfPresentation?.Invoke(this, EventArgs.Empty), null);
							break;
						}
					case MediaEventType.MESessionTopologyStatus:
						{

							int topoStatus;
							currentEvent.GetUINT32(MFAttributesClsid.MF_EVENT_TOPOLOGY_STATUS, out topoStatus);
							// Only the Ready status raises TopologyReady; other topology states
							// are ignored.
							if (topoStatus == (int)MFTopoStatus.Ready)
							{
								m_syncContext.Post(state => TopologyReady?.Invoke(this, EventArgs.Empty), null);
							}
							break;
						}
					default:
						break;
				}

				LastResult = currentEvent.GetStatus(out LastStatus);

				// Stricter than Succeeded: any status other than S_OK, S_FALSE included, raises
				// Error and stops listening, since no new BeginGetEvent follows.
				if ((LastResult != HResult.S_OK) || (LastStatus != HResult.S_OK))
				{
					m_syncContext.Post(state => Error?.Invoke(this, EventArgs.Empty), null);
					reRegisterAsyncCallback = false;
				}
			}
			catch (System.Exception ex)
			{
				// The exception goes to the application's ThreadException handler; unless the
				// status check already cleared the flag, listening continues.
				m_syncContext.Post(state => System.Windows.Forms.Application.OnThreadException(ex), null);
			}

			// Afterwards LastResult holds the BeginGetEvent result, or E_FAIL when the listener
			// does not re-register.
			LastResult = HResult.E_FAIL;

			// Re-register.
			if (reRegisterAsyncCallback)
			{
				LastResult = m_session.BeginGetEvent(this, null);
			}

			// LastStatus stays E_FAIL unless the event status was read.
			return LastStatus;
		}

		public HResult GetParameters(out MFASync pdwFlags, out MFAsyncCallbackQueue pdwQueue)
		{
			// Fast IO flag on the standard work queue.
			pdwFlags = MFASync.FastIOProcessingCallback;
			pdwQueue = MFAsyncCallbackQueue.Standard;
			return HResult.S_OK;
		}

	}
}
