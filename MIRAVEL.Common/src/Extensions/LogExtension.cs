/*
 * Logging extensions for log4net: some log an exception with its inner-exception messages, and
 * others force a message out at a given level by lowering the logger's own level for the duration
 * of the call.
 */
using System;
using System.Collections.Generic;

using log4net;
using log4net.Core;
using log4net.Repository.Hierarchy;

using MIRAVEL.Common.ExceptionHandling;

namespace MIRAVEL.Common.Extensions
{
	public static class LogExtension
	{
		public static void FatalException(this ILog aLog, System.Exception aException)
		{
			aLog.Fatal(ExceptionHelper.GetErrorMessageWithInnerExceptionMessages(aException));
		}

		public static void ErrorException(this ILog aLog, System.Exception aException)
		{
			aLog.Error(ExceptionHelper.GetErrorMessageWithInnerExceptionMessages(aException));
		}

		public static void WarnException(this ILog aLog, System.Exception aException)
		{
			aLog.Warn(ExceptionHelper.GetErrorMessageWithInnerExceptionMessages(aException));
		}

		public static void InfoException(this ILog aLog, System.Exception aException)
        {
            aLog.Info(ExceptionHelper.GetErrorMessageWithInnerExceptionMessages(aException));
        }

        public static void DebugException(this ILog aLog, System.Exception aException)
		{
			aLog.Debug(ExceptionHelper.GetErrorMessageWithInnerExceptionMessages(aException));
		}

		public static void FatalIgnoreLogLevel(this ILog aLog, string aMessage)
		{
			SetLogLevelAndDoAction(aLog, Level.Fatal, () =>
			{
				aLog.Fatal(aMessage);
			});
		}

		public static void ErrorIgnoreLogLevel(this ILog aLog, string aMessage)
		{
			SetLogLevelAndDoAction(aLog, Level.Error, () =>
			{
				aLog.Error(aMessage);
			});
		}

		public static void WarnIgnoreLogLevel(this ILog aLog, string aMessage)
		{
			SetLogLevelAndDoAction(aLog, Level.Warn, () =>
			 {
				 aLog.Warn(aMessage);
			 });
		}

		public static void InfoIgnoreLogLevel(this ILog aLog, string aMessage)
		{
			SetLogLevelAndDoAction(aLog, Level.Info, () =>
			 {
				 aLog.Info(aMessage);
			 });
		}

		public static void DebugIgnoreLogLevel(this ILog aLog, string aMessage)
		{
			SetLogLevelAndDoAction(aLog, Level.Debug, () =>
			 {
				 aLog.Debug(aMessage);
			 });
		}

		/// <summary>
		/// Returns the argument unchanged; the logger is not used.
		/// </summary>
		public static T ObjectToLog<T>(this ILog aLog, T aObject)
		{
			return aObject;
		}

		public static IList<T> ObjectToLog<T>(this ILog aLog, IList<T> aObjectList)
		{
			return aObjectList;
		}

		/// <summary>
		/// Setting the logger's level to the message's level lets that message pass this logger's
		/// level check, while repository and appender thresholds still apply.
		/// </summary>
		private static void SetLogLevelAndDoAction(ILog aLog, Level aLevel, Action aAction)
		{
			Logger logger = aLog.Logger as Logger;

			// If the logger is not a log4net Hierarchy Logger, the action is skipped and nothing
			// is logged.
			if (logger != null)
			lock (logger)
			{
				Level oldLevel = logger.Level;
				logger.Level = aLevel;

				try
				{
					aAction();
				}
				finally
				{
					// Restoring the level in finally keeps it from staying changed if the logging
					// call throws.
					logger.Level = oldLevel;
				}
			}
		}
	}
}
