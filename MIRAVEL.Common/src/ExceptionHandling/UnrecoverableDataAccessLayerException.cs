using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating that an
    /// exception occured in the KIAS data access layer.
    /// </summary>
    [Serializable]
    public class UnrecoverableDataAccessLayerException : KIASBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public UnrecoverableDataAccessLayerException()
            : base()
        { }

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public UnrecoverableDataAccessLayerException(string message)
            : base(message)
        { }

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public UnrecoverableDataAccessLayerException(string message, Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected UnrecoverableDataAccessLayerException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
