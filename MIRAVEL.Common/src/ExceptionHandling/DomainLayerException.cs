using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating that an
    /// exception occured in the KIAS domain layer.
    /// </summary>
    [Serializable]
    public class DomainLayerException : KIASBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public DomainLayerException()
            : base()
        { }

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public DomainLayerException(string message)
            : base(message)
        { }

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public DomainLayerException(string message, Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected DomainLayerException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
