using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating that no mapping
    /// between an alias and the real name has been defined in the
    /// resource file being created.
    /// </summary>
    [Serializable()]
    public class NoAliasNameMappingDefinedException : KIASBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public NoAliasNameMappingDefinedException() 
            :base()
        {}

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public NoAliasNameMappingDefinedException(string message) 
            : base(message)
        {}

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public NoAliasNameMappingDefinedException(string message, Exception innerException)
            : base(message, innerException)
        {}

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected NoAliasNameMappingDefinedException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
