using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating that a station
    /// that should be configured is either not available in Configuration-DB
    /// or its information is not valid.
    /// </summary> 
    [Serializable]
    public class InvalidStationDataException : KIASBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public InvalidStationDataException()
            : base()
        {
        }

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public InvalidStationDataException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public InvalidStationDataException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected InvalidStationDataException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
