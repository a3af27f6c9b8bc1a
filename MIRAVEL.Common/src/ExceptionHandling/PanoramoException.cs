using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
     /// <summary>
     /// Unlike several siblings, this class carries [Serializable] so it can be passed across
     /// serialization boundaries.
     /// </summary>
     [Serializable]
   public class PanoramoException:KIASBaseException
    {
        /// <summary>
        /// The parameterless constructor lets generic code build it without a message.
        /// </summary>
        public PanoramoException()
           : base()
        {
        }

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public PanoramoException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public PanoramoException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected PanoramoException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
