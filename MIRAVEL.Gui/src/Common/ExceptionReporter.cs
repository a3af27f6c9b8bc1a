/*
 * Logs every reported exception and shows at most one error dialog at a time. ReportException
 * writes the message and stack trace to the log, then, under a static lock, starts a background
 * task for a dialog only when no report is already in progress. Reports that arrive while a dialog
 * is open are logged but get no dialog of their own. ShowExceptionDialog resolves the dialog
 * factory from the container, shows the error, and in its finally block clears the shared flag so
 * a later report can open a dialog.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Common;
using log4net;
using Spring.Context.Support;


namespace MIRAVEL.Gui.Common
{
    /// <summary>
    /// 
    /// </summary>
    public class ExceptionReporter : IExceptionReporter
    {
        /// <summary>
        /// 
        /// </summary>
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger( MethodBase.GetCurrentMethod()?.DeclaringType );

        /// <summary>
        /// 
        /// </summary>
        private static readonly object m_LockExceptionReporter = new object();

        /// <summary>
        /// Shared by all instances: true from the moment a dialog task is started until that task
        /// finishes.
        /// </summary>
        private static bool m_IsExceptionReportInProgress = false;

        /// <summary>
        /// 
        /// </summary>
        public ExceptionReporter()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aException"></param>
        /// <param name="aDialogMessage"></param>
        public void ReportException( Exception aException, string aDialogMessage )
        {
            LOG.Error( MethodBase.GetCurrentMethod()?.Name + ": The unhandled exception \"" + aException.Message + "\" occurred: " + aException.StackTrace );

            lock ( m_LockExceptionReporter )
            {
                if ( !m_IsExceptionReportInProgress )
                {
                    m_IsExceptionReportInProgress = true;
                    // The dialog runs on a thread-pool task, so the caller returns immediately
                    // instead of waiting while the dialog is open.
                    Task.Run( () => ShowExceptionDialog( aException, aDialogMessage ) );
                }
            }
        }

        private static void ShowExceptionDialog( Object aException, string aDialogMessage )
        {
            try
            {
                Exception exc = aException as Exception;
                if ( exc != null)
                {
                    IExceptionMessageDialogFactory dialogFactory = MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance< IExceptionMessageDialogFactory >();
                    var dialog = dialogFactory.Create( aDialogMessage );
                    dialog.ShowError( exc );
                }
            }
            catch ( Exception e )
            {
                // Failures while building or showing the dialog are only logged, so the background
                // task ends quietly and the finally block still resets the flag.
                LOG.Error( "ShowExceptionDialog: The exception dialog could not be shown: \"" + e.Message + "\": " + e.StackTrace );
            }
            finally
            {
                // The flag is cleared once the dialog has closed or failed, so a later report can
                // show a dialog again.
                lock ( m_LockExceptionReporter )
                {
                    m_IsExceptionReportInProgress = false;
                }
            }
        }
    }
}
