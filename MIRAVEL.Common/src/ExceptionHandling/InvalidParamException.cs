using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating that an
    /// element has failed during execution of a service.
    /// </summary>
    [Serializable]
    public class InvalidParamException : MIRAVELBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public InvalidParamException() : base()
        {
        }

        /// <summary>
        /// Default constructor with errormessage
        /// </summary>
        public InvalidParamException(string message) : base(message)
        {
        }

        /// <summary>
        /// Default constructor with errormessage and innerexception
        /// </summary>
        public InvalidParamException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        public InvalidParamException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
