using System;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating that a method
    /// expects a AliasNameEnumerator-type parameter but none was passed
    /// to it.
    /// </summary> 
    [Serializable]
    public class NoAliasNameEnumeratorDefinedException : KIASBaseException
    {
        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public NoAliasNameEnumeratorDefinedException() : base( )
        { }

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public NoAliasNameEnumeratorDefinedException(string message) : base(message)
        {}

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public NoAliasNameEnumeratorDefinedException(string message, Exception innerException) : base(message, innerException)
        {}

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// from its serialized version).
        /// </summary>
        protected NoAliasNameEnumeratorDefinedException(SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }

    }
}
