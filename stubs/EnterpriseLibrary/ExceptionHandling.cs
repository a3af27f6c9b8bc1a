// Stand-in for Microsoft Enterprise Library's exception handling block (no registry serves it):
// the handler contract and the configuration attribute/data types that custom handlers name.
using System;
using System.Collections.Specialized;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>Names the configuration data type that describes the marked handler.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigurationElementTypeAttribute : Attribute
    {
        public ConfigurationElementTypeAttribute(Type configurationType)
        {
            ConfigurationType = configurationType;
        }

        public Type ConfigurationType { get; }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    /// <summary>A step of an exception handling policy; returns the exception to pass on.</summary>
    public interface IExceptionHandler
    {
        Exception HandleException(Exception exception, Guid handlingInstanceId);
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration
{
    /// <summary>Configuration of a custom handler: its type and the attributes handed to its constructor.</summary>
    public class CustomHandlerData
    {
        public Type Type { get; set; }

        public NameValueCollection Attributes { get; } = new NameValueCollection();
    }
}
