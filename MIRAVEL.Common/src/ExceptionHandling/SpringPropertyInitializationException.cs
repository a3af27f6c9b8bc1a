using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Exception to be thrown if a Spring-injected 
    /// compulsory service reference does not exist.
    /// </summary>
    [Serializable]
    public class SpringPropertyInitializationException : KIASBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public SpringPropertyInitializationException()
            : base()
        {
        }

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public SpringPropertyInitializationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public SpringPropertyInitializationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected SpringPropertyInitializationException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
