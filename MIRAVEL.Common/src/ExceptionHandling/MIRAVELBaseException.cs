using MIRAVEL.Common.Interface.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Base class for MIRAVEL exception definition.
    /// Enables propagation of additiona error details
    /// via data dictionary item.
    /// </summary>
    [Serializable()]
    public abstract class MIRAVELBaseException : Exception, IIBAKBaseException
    {
        /// <summary>
        /// Protected constructor.
        /// </summary>
        protected MIRAVELBaseException() { }

        /// <summary>
        /// Protected constructor for setting Message.
        /// </summary>
        /// <param name="aMessage">Message</param>
        protected MIRAVELBaseException(string aMessage) : base(aMessage) { }

        /// <summary>
        /// Protected constructor for setting Message.
        /// and additional data.
        /// </summary>
        /// <param name="aMessage">Message</param>
        /// <param name="aData">Data</param>
        protected MIRAVELBaseException(string aMessage, IDictionary<Object, Object> aData) : base(aMessage)
        {
            // A null dictionary is ignored; a duplicate key throws ArgumentException from
            // Data.Add.
            AddExceptionData(aData);
        }

        /// <summary>
        /// Protected constructor for setting Message and inner exception.
        /// </summary>
        /// <param name="aMessage">Message</param>
        /// <param name="aInnerException">Inner exception</param>
        protected MIRAVELBaseException(string aMessage, Exception aInnerException) : base(aMessage, aInnerException) { }

        /// <summary>
        /// Protected constructor for setting Message and additional
        /// data.
        /// </summary>
        /// <param name="aMessage">Message</param>
        /// <param name="aInnerException">Inner exception</param>
        /// <param name="aData">Data</param>
        protected MIRAVELBaseException(string aMessage, Exception aInnerException, IDictionary<Object, Object> aData) : base(aMessage, aInnerException)
        {
            AddExceptionData(aData);
        }

        /// <summary>
        /// Protected constructor for propagation exception information
        /// defined by System serialization framework
        /// </summary>
        /// <param name="aInfo">Serialization information</param>
        /// <param name="aContext">Serialization context</param>
        protected MIRAVELBaseException(SerializationInfo aInfo, StreamingContext aContext) : base(aInfo, aContext) { }

        /// <summary>
        /// Adding data items to exception data dictionary.
        /// </summary>
        /// <param name="aData">Data</param>
        private void AddExceptionData(IDictionary<Object, Object> aData)
        {
            if (aData == null)
            { return; }

            // Entries are copied one by one into the Exception.Data dictionary, so later changes
            // to aData are not reflected.
            foreach (KeyValuePair<Object, Object> item in aData)
            {
                // Exception.Data throws ArgumentException for values that are not serializable.
                Data.Add(item.Key, item.Value);
            }
        }
    }
}
