using System;
using System.Runtime.Serialization;


namespace MIRAVEL.Common.Interface.Container
{
    /// <summary>
    /// An exception thrown by the <see cref="SpringServiceLocator"/> when an error occurs on
    /// a service location attempt. A common cause of such an exception is when the
    /// required object is not registered using the proper name.
    /// </summary>
    [Serializable]
    public class ServiceLocationException : Exception
    {
        #region Constructors and Destructor

        /// <summary>
        /// The standard four constructors, including the serialization constructor, keep the
        /// exception usable across serialization boundaries.
        /// </summary>
        public ServiceLocationException()
        {
        }

        public ServiceLocationException(string message)
            : base(message)
        {
        }

        public ServiceLocationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected ServiceLocationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
