using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Base class for KIAS exception definition.
    /// Enables propagation of additiona error details
    /// via data dictionary item.
    /// </summary>
    [Serializable()]
    public abstract class KIASBaseException : Exception
    {
        /// <summary>
        /// Protected constructor.
        /// </summary>
        protected KIASBaseException() : base() { }

        /// <summary>
        /// Protected constructor for setting Message.
        /// </summary>
        /// <param name="message">Message</param>
        protected KIASBaseException(string message) : base(message) { }

        /// <summary>
        /// Protected constructor for setting Message.
        /// and additional data.
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="Data">Data</param>
        protected KIASBaseException(string message, IDictionary<Object, Object> Data) : base(message)
        {
            // Null is ignored; duplicate keys make Data.Add throw ArgumentException.
            this.AddExceptionData(Data);
        }

        /// <summary>
        /// Protected constructor for setting Message and inner exception.
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="innerException">Inner exception</param>
        protected KIASBaseException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Protected constructor for setting Message and additional
        /// data.
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="innerException">Inner exception</param>
        /// <param name="Data">Data</param>
        protected KIASBaseException(string message, Exception innerException, IDictionary<Object, Object> Data) : base(message, innerException)
        {
            this.AddExceptionData(Data);
        }

        /// <summary>
        /// Protected constructor for propagation exception information
        /// defined by System serialization framework
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Serialization context</param>
        protected KIASBaseException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Adding data items to exception data dictionary.
        /// </summary>
        /// <param name="Data">Data</param>
        private void AddExceptionData(IDictionary<Object, Object> Data)
        {
            if (Data == null)
                return;

            // Copies entries into Exception.Data; values must be serializable or Data.Add throws.
            foreach (KeyValuePair<Object, Object> item in Data)
                this.Data.Add(item.Key, item.Value);
        }
    }
}
