using System.Configuration;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Configuration;

namespace MIRAVEL.Common.Configuration.Validation
{
    /// <summary>
    /// The elements of the settings section, keyed by their property name.
    /// </summary>
    [ConfigurationCollection(typeof(ConfigElement))]
    public class ConfigElementCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// The element of that name, or null.
        /// </summary>
        public ConfigElement this[string aPropertyName]
        {
            get { return (ConfigElement)BaseGet(aPropertyName); }
        }

        public void Add(IConfigElement aElement)
        {
            BaseAdd((ConfigurationElement)aElement);
        }

        public void Remove(IConfigElement aElement)
        {
            BaseRemove(aElement.PropertyName);
        }

        /// <summary>
        /// Position of the element with the same property name, or -1.
        /// </summary>
        public int IndexOf(IConfigElement aElement)
        {
            ConfigurationElement lFound = BaseGet(aElement.PropertyName);
            return lFound == null ? -1 : BaseIndexOf(lFound);
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new ConfigElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((IConfigElement)element).PropertyName;
        }
    }
}
