using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating that an
    /// exception occured in the KIAS data access layer
    /// and a retry would make sense.
    /// </summary>
    [Serializable]
    public class RecoverableDataAccessLayerException : KIASBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public RecoverableDataAccessLayerException()
            : base()
        {}

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public RecoverableDataAccessLayerException(string message)
            : base(message)
        {}

        /// <summary>
        /// Default constructor with error 
        /// message and additional data as dictionary
        /// </summary>
        public RecoverableDataAccessLayerException(string message, IDictionary<Object, Object> Data) 
            : base(message, Data) 
        { }

        /// <summary>
        /// Default constructor with error message, an inner exception
        /// and additional data as dictionary.
        /// </summary>
        public RecoverableDataAccessLayerException(string message, Exception innerException, IDictionary<Object, Object> Data)
            : base(message, innerException, Data)
        { }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected RecoverableDataAccessLayerException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
