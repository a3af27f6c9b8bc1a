using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating that some
    /// service response contains more data elements
    /// than the maximum page size would allow.
    /// </summary>
    [Serializable]
    public class TooManyElementsException : KIASBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public TooManyElementsException()
            : base()
        { }

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public TooManyElementsException(string message)
            : base(message)
        { }

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public TooManyElementsException(string message, Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected TooManyElementsException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
