using System;
using System.Collections.Generic;
using System.Text;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Extensions on exceptions
    /// </summary>
    public class ExceptionHelper
    {
        /// <summary>
        /// Gets all exception messages of an exception and its inner exceptions
        /// </summary>
        /// <param name="aException">Exception</param>
        public static string GetErrorMessageWithInnerExceptionMessages(Exception aException)
        {
            StringBuilder sb = new StringBuilder();
            Exception inEx = aException;

            while (inEx != null)
            {
                // ToString holds type, message and stack trace, and the stack trace includes the
                // inner exceptions, so nested text appears more than once.
                sb.AppendLine(inEx.ToString());
                inEx = inEx.InnerException;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gets all simple exception messages of an exception and its inner exceptions without StackTrace
        /// </summary>
        /// <param name="aException">Exception</param>
        public static string GetSimpleErrorMessageWithInnerExceptionMessages(Exception aException)
        {
            IList<string> exceptionMessages = new List<string>();
            Exception innerException = aException;           

            while (innerException != null)
            {
                // Equal messages from wrapping exceptions appear only once; order runs from
                // outermost to innermost.
                if (!exceptionMessages.Contains(innerException.Message))
                {
                    exceptionMessages.Add(innerException.Message);
                }

                innerException = innerException.InnerException;
            }

            // A null argument gives an empty string.
            return string.Join(Environment.NewLine, exceptionMessages);
        }
    }
}
