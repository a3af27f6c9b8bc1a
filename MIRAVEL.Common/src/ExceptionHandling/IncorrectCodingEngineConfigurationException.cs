using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating incorrect configuration
    /// of the automatic coding engine
    /// </summary>
    [Serializable]
    public class IncorrectCodingEngineConfigurationException : KIASBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public IncorrectCodingEngineConfigurationException()
            : base()
        {
        }

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public IncorrectCodingEngineConfigurationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public IncorrectCodingEngineConfigurationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected IncorrectCodingEngineConfigurationException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
