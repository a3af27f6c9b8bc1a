/*
 * Supplies a Description that is looked up in the resources of the given type each time it is
 * read, so the text follows the current UI culture at read time.
 */
using System;
using System.ComponentModel;
using System.Resources;

namespace MIRAVEL.Common.Attributes
{
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly String m_ResourceKey;
        private readonly ResourceManager m_Resource;
        public LocalizedDescriptionAttribute(String resourceKey, Type resourceType)
        {
            m_Resource = new ResourceManager(resourceType);
            m_ResourceKey = resourceKey;
        }


        public override String Description
        {
            get
            {
                // The lookup runs on every read of Description, not once in the constructor.
                string description = m_Resource.GetString(m_ResourceKey);
                if (!string.IsNullOrWhiteSpace(description))
                {
                    return description;
                }
                // A missing, empty or whitespace-only entry yields the key in double brackets,
                // e.g. key Foo gives [[Foo]], so untranslated keys stay visible.
                return "[[" + m_ResourceKey + "]]";
            }
        }
    }
}
