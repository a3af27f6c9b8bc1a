/*
 * Runs delegates on the thread that owns a Windows Forms control. Each overload checks
 * InvokeRequired and then marshals the call, either with Control.Invoke, which blocks until it has
 * run, or with BeginInvoke, which queues it. When no marshalling is needed, the delegate runs on
 * the calling thread. Overloads without a control use the SynchronizeControl of
 * MIRAVELApplication.Instance. The ISynchronizeInvoke overloads also refuse to marshal through a
 * Control whose handle does not exist yet and log an error instead. GetThreadThatCreatedControl
 * uses the same marshalling to read the owning thread's id.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MIRAVEL.Common.ExceptionHandling;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Tools;
using log4net;

namespace MIRAVEL.Common.Tools
{
    public static class SynchronizeHelper
    {
        /// <summary>
        /// Logger named after this class's type.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void Invoke(MethodInvoker aMethod)
        {
            Invoke(MIRAVELApplication.Instance.SynchronizeControl, aMethod);
        }

        public static void Invoke(Control aSyncControl, MethodInvoker aMethod)
        {
            // A null control means no marshalling: the delegate runs on the caller's thread.
            if (aSyncControl != null && aSyncControl.InvokeRequired)
            {
                aSyncControl.Invoke(aMethod);
            }
            else
            {
                aMethod();
            }
        }

        public static T Invoke<T>(Func<T> aMethod)
        {
            return Invoke(MIRAVELApplication.Instance.SynchronizeControl, aMethod);
        }

        public static void Invoke<T>(Action<T[]> aMethod, T[] aParams)
        {
            Invoke(MIRAVELApplication.Instance.SynchronizeControl, aMethod, aParams);
        }

        public static T Invoke<T>(Control aSyncControl, Func<T> aMethod)
        {
            if (aSyncControl != null && aSyncControl.InvokeRequired)
            {
                // Invoke blocks until the control's thread has run the function and returns the
                // result as object, hence the cast.
                return (T) aSyncControl.Invoke(aMethod);
            }

            return aMethod();
        }

        public static void Invoke<T>(Control aSyncControl, Action<T[]> aMethod, T[] aParams)
        {
            if (aSyncControl != null && aSyncControl.InvokeRequired)
            {
                // The array is wrapped in an object array so that Invoke passes it as the single
                // argument of aMethod instead of spreading its elements as separate arguments.
                aSyncControl.Invoke(aMethod, new object[] {aParams});
            }
            else
            {
                aMethod(aParams);
            }
        }

        public static IAsyncResult BeginInvoke<T>(Func<T> aMethod)
        {
            return BeginInvoke(MIRAVELApplication.Instance.SynchronizeControl, aMethod);
        }

        public static IAsyncResult BeginInvoke<T>(Control aSyncControl, Func<T> aMethod)
        {
            // Unlike the other overloads there is no inline fallback. A null control throws, and
            // the function is always queued, even on the control's own thread. The IAsyncResult
            // lets the caller wait for the result through the control's EndInvoke.
            if (aSyncControl == null)
            {
                throw new InvalidParamException(String.Format("Parameter '{0}' can not be null!",
                    nameof(aSyncControl)));
            }

            return aSyncControl.BeginInvoke(aMethod);
        }

        public static void BeginInvoke(MethodInvoker aMethod)
        {
            BeginInvoke(MIRAVELApplication.Instance.SynchronizeControl, aMethod);
        }

        public static void BeginInvoke(Control aSyncControl, MethodInvoker aMethod)
        {
            // When no marshalling is needed the method runs synchronously right here, so callers
            // cannot rely on it being deferred.
            if (aSyncControl != null && aSyncControl.InvokeRequired)
            {
                aSyncControl.BeginInvoke(aMethod);
            }
            else
            {
                aMethod();
            }
        }

        public static void BeginInvoke(ISynchronizeInvoke aSyncControl, Action aMethod)
        {
            // Only a Control has a handle to check; other ISynchronizeInvoke implementations skip
            // this test.
            Control synchronizeControl = aSyncControl as Control;
            // The call is dropped, not queued, while the handle does not exist. The caller gets no
            // signal apart from the log entry.
            if (synchronizeControl != null && synchronizeControl.IsHandleCreated == false)
            {
                string msg =
                    "Der Aufruf von BeginInvoke wurde nicht ausgeführt, da der Handle des synchronisierenden Controls zu diesem Zeitpunkt noch nicht erzeugt war.";
                Log.Error(MethodBase.GetCurrentMethod().Name + ": " + msg);
                return;
            }

            if (aSyncControl != null && aSyncControl.InvokeRequired)
            {
                // Null is passed as the argument list because the Action takes no parameters.
                aSyncControl.BeginInvoke(aMethod, null);
            }
            else
            {
                aMethod();
            }
        }

        public static void Invoke(ISynchronizeInvoke aSyncControl, Action aMethod)
        {
            Control synchronizeControl = aSyncControl as Control;
            if (synchronizeControl != null && synchronizeControl.IsHandleCreated == false)
            {
                string msg = "Der Aufruf von Invoke wurde nicht ausgeführt, da der Handle des synchronisierenden Controls zu diesem Zeitpunkt noch nicht erzeugt war.";
                Log.Error(MethodBase.GetCurrentMethod().Name + ": " + msg);
                return;
            }

            if (aSyncControl != null && aSyncControl.InvokeRequired)
            {
                aSyncControl.Invoke(aMethod, null);
            }
            else
            {
                aMethod();
            }
        }

        public static T Invoke<T>(ISynchronizeInvoke aSyncControl, Func<T> aMethod)
        {
            Control synchronizeControl = aSyncControl as Control;
            if (synchronizeControl != null && synchronizeControl.IsHandleCreated == false)
            {
                string msg = "Der Aufruf von Invoke wurde nicht ausgeführt, da der Handle des synchronisierenden Controls zu diesem Zeitpunkt noch nicht erzeugt war.";
                Log.Error(MethodBase.GetCurrentMethod().Name + ": " + msg);
                // Because a value must be returned, this overload does not drop the call. It logs,
                // then runs the function on the calling thread.
                return aMethod();
            }

            if (aSyncControl != null && aSyncControl.InvokeRequired)
            {
                return (T) aSyncControl.Invoke(aMethod, null);
            }
            else
            {
                return aMethod();
            }
        }

        /// <returns>Result.HasError = true:  aControl has no handle
        ///          Result.HasError = false, Result.Value is the ID of the thread where the Control was created</returns>
        public static Result<int> GetThreadThatCreatedControl(Control aControl)
        {
            // A control without a handle has no owning thread yet, so the method returns an error
            // result carrying -1.
            if (aControl == null || aControl.IsHandleCreated == false)
            {
                return Result.Error(-1);
            }

            // The delegate runs on the control's thread, so the id it reads belongs to that
            // thread. Invoke blocks until it returns, and runs it directly when the caller is
            // already on that thread.
            var threadID = (int) aControl.Invoke(new Func<int>(delegate { return Thread.CurrentThread.ManagedThreadId; }));
            return Result.Success(threadID);
        }
    }
}
