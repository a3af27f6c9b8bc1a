using System;

namespace BlueBird
{
    // Failure talking to the BlueBird
    public class BlueBirdException : Exception
    {
        public BlueBirdException(string message) : base(message)
        {
        }
    }

    // Failure of a request the BlueBird was given
    public class BlueBirdRuntimeException : BlueBirdException
    {
        public BlueBirdRuntimeException(string message) : base(message)
        {
        }
    }

    internal static class ExceptionHelpers
    {
        /// <summary>
        /// Always throws: BlueBird's own exceptions pass unchanged, any other becomes a
        /// BlueBirdRuntimeException "message: original message".
        /// </summary>
        internal static void ExceptionTranslate(Exception e, string message)
        {
            if (e is BlueBirdException)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e).Throw();
            throw new BlueBirdRuntimeException(message + ": " + e.Message);
        }
    }
}
