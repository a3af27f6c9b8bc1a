using log4net;
using System;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Implementation of the IExceptionHandler to internally handle
    /// exceptions with log4net.
    /// </summary>
    [ConfigurationElementType(typeof(CustomHandlerData))]
    public class Log4NetExceptionHandler : IExceptionHandler
    {
        /// <summary>
        /// log4net TestLogger - used for output
        /// </summary>
        private readonly log4net.ILog m_Logger;

        /// <summary>
        /// Constructor (required by framework, do not delete)
        /// </summary>
        /// <param name="aParams">Configuration paramters</param>
        public Log4NetExceptionHandler(NameValueCollection aParams)
        {
            // Every instance logs to the logger named "TestLogger"; the configuration parameters
            // are ignored.
            m_Logger = log4net.LogManager.GetLogger("TestLogger");
        }

        /// <summary>
        /// Implementation of the HandleException method of the
        /// ExceptionHandling patterns block
        /// </summary>
        /// <param name="aException">Original exception</param>
        /// <param name="aHandlingInstanceId">Purpose of exception</param>
        /// <returns>
        /// Original exception
        /// </returns>
        public Exception HandleException(Exception aException, Guid aHandlingInstanceId)
        {
            // Logging only: the same exception is returned unchanged, so the handling policy
            // decides whether it is rethrown.
            WriteToLog(aException);    
           
            return aException;
        }

        /// <summary>
        /// Writes exception into log message.
        /// Could be overridden by concretion to define another output mechanism.
        /// </summary>
        /// <param name="aLogMessage">Log message</param>
        protected virtual void WriteToLog(Exception aLogMessage)
        {
            // Every handled exception is logged at Fatal level, whatever its actual severity.
            m_Logger.Fatal("Exception geloggt", aLogMessage);
        }
    }
}
