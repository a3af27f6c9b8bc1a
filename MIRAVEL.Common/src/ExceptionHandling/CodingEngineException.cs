using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating service call errors for the 
    /// automatic coding engine
    /// </summary>
    [Serializable]
    public class CodingEngineException : KIASBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public CodingEngineException()
            : base()
        {
        }

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public CodingEngineException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public CodingEngineException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected CodingEngineException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
