/*
 * Raises events without making the caller wait for the handlers. Each subscriber of a delegate is
 * started on its own asynchronous call through BeginInvoke. A completion callback then calls
 * EndInvoke on that subscriber, so an exception thrown by a handler is picked up and logged
 * instead of being lost. There is one raise method and one matching callback per delegate type,
 * because each callback can only end the delegate type it recognises.
 */
namespace MIRAVEL.Common.Tools
{
    #region Using Directives

    using System;
    using System.Reflection;
    using System.Runtime.Remoting.Messaging;
    using Hardware.Interface.Common;
    using log4net;

    #endregion Using Directives

    public static class AsyncEventHelper
    {
        /// <summary>
        /// Logger named after the declaring type, shared by both completion callbacks.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Raise every subscribed eventhandler of the eventhandler async
        /// </summary>
        /// <param name="aEventHandler">eventhandler to raise</param>
        /// <param name="aSender">sender to use</param>
        public static void RaiseEventAsync(EventHandler aEventHandler, object aSender)
        {
            // A null delegate means there are no subscribers, so nothing is raised.
            if (aEventHandler == null)
            {
                return;
            }

            // The invocation list is split because BeginInvoke on a delegate with more than one
            // target throws, and because each handler should run independently of the others.
            foreach (Delegate lDel in aEventHandler.GetInvocationList())
            {
                EventHandler lEventHandler = (EventHandler) lDel;
                // The state argument is null because the callback gets the delegate back from the
                // AsyncResult.
                lEventHandler.BeginInvoke(aSender, EventArgs.Empty, EndAsyncEvent, null);
            }
        }

        public static void RaiseEventAsync(SystemDataChangedEventHandler aEventHandler, object aSender, ESystemData aDataType)
        {
            if (aEventHandler == null)
            {
                return;
            }

            foreach (Delegate lDel in aEventHandler.GetInvocationList())
            {
                SystemDataChangedEventHandler lEventHandler = (SystemDataChangedEventHandler)lDel;
                // The data type is passed to every handler, and completion goes to the callback
                // that knows this delegate type.
                lEventHandler.BeginInvoke(aSender, aDataType, EndAsyncEventSystemDataChanged, null);
            }
        }

        /// <summary>
        /// Catches the EventHandler.BeginInvoke.
        /// </summary>
        /// <remarks>
        /// Pattern when this method is used:
        /// EventHandler lEventHandler = (EventHandler)lDel;
        /// lEventHandler.BeginInvoke(aSender, EventArgs.Empty, EndAsyncEvent, null);
        /// </remarks>
        /// <param name="aAsyncResult">
        /// Future result.
        /// </param>
        private static void EndAsyncEvent(IAsyncResult aAsyncResult)
        {
            // The AsyncResult gives back the exact single-target delegate that was begun, and
            // EndInvoke must be called on that delegate.
            AsyncResult lAsyncResult = aAsyncResult as AsyncResult;

            if (lAsyncResult != null)
            {
                EventHandler lEV = lAsyncResult.AsyncDelegate as EventHandler;
                // If the delegate is not an EventHandler, the call ends here without logging.
                if (lEV != null)
                {
                    try
                    {
                        // EndInvoke rethrows whatever the handler threw, so the exception surfaces
                        // here and is caught for logging.
                        lEV.EndInvoke(aAsyncResult);
                    }
                    catch (Exception lException)
                    {
                        log.Error(MethodBase.GetCurrentMethod().DeclaringType + ": Exception at EndInvoke");
                        log.Error(MethodBase.GetCurrentMethod().DeclaringType + " Exception: " + lException.Message);
                        // Only one level of inner exception is logged.
                        if (lException.InnerException != null)
                        {
                            log.Error(MethodBase.GetCurrentMethod().DeclaringType + " InnerException: " + lException.InnerException.Message);
                        }
                    }
                }
            }
            else
            {
                log.Error(MethodBase.GetCurrentMethod().DeclaringType + ": aAsyncResult is not of type System.Runtime.Remoting.Messaging.AsyncResult");
            }
        }

        private static void EndAsyncEventSystemDataChanged(IAsyncResult aAsyncResult)
        {
            AsyncResult lAsyncResult = aAsyncResult as AsyncResult;

            if (lAsyncResult != null)
            {
                // Mirrors EndAsyncEvent, but a failure logs only a fixed message, without the
                // exception text.
                SystemDataChangedEventHandler lEV = lAsyncResult.AsyncDelegate as SystemDataChangedEventHandler;
                if (lEV != null)
                {
                    try
                    {
                        lEV.EndInvoke(aAsyncResult);
                    }
                    catch
                    {
                        log.Error(MethodBase.GetCurrentMethod().DeclaringType + ": Exception at EndInvoke");
                        // Nothing we can do when end invoke fails
                    }
                }
            }
            else
            {
                log.Error(MethodBase.GetCurrentMethod().DeclaringType + ": aAsyncResult is not of type System.Runtime.Remoting.Messaging.AsyncResult");
            }
        }
    }
}
