/*
 * Extension methods on Exception that write the stack trace to standard error, or that pass
 * message building, with inner-exception messages, to ExceptionHelper's full or simple variant.
 */
using System;

using log4net;

using MIRAVEL.Common.ExceptionHandling;

namespace MIRAVEL.Common.Extensions
{
    public static class Exceptions
    {
        public static void PrintStackTrace(this Exception aEx)
        {
            // For an exception that was never thrown, StackTrace is null and only an empty line is
            // written.
            Console.Error.WriteLine(aEx.StackTrace);
        }

        public static string GetErrorMessageWithInnerExceptionMessages(this Exception aException)
        {
            return ExceptionHelper.GetErrorMessageWithInnerExceptionMessages(aException);
        }

        public static string GetErrorMessageWithInnerExceptionMessagesSimple(this Exception aException)
        {
            return ExceptionHelper.GetSimpleErrorMessageWithInnerExceptionMessages(aException);
        }
    }
}
