using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating an exception in
    /// conjunction with the usage of PropertyIndexer class. 
    /// </summary>
    [Serializable]
    public class PropertyIndexerException : KIASBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public PropertyIndexerException() : base()
        { }

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public PropertyIndexerException(string message) : base(message)
        { }

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public PropertyIndexerException(string message,Exception innerException) : base(message, innerException)
        { }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected PropertyIndexerException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
