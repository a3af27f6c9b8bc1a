/*
 * Defines an exception for a configuration file that cannot be found, derived from
 * System.Configuration.ConfigurationException and offering the usual set of constructors.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// Together with the protected constructor below, this lets the exception be serialized through
    /// the base class data.
    /// </summary>
    [Serializable]
    public class ConfigFileNotFoundException : ConfigurationException
    {
        public ConfigFileNotFoundException()
        {
        }

        public ConfigFileNotFoundException(string message)
            : base(message)
        {
        }

        public ConfigFileNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// No fields of its own, so restoring the base class state is enough.
        /// </summary>
        protected ConfigFileNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
