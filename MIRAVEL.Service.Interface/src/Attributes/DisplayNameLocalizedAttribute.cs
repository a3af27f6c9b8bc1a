/*
 * A DisplayNameAttribute that treats the given name as a key. The constructor looks for a static
 * property with that name on resourceType, trying public before non-public. DisplayName then
 * returns that property's current value on each read. If there is no resource type or no match,
 * the key itself is shown.
 */
using System;

namespace MIRAVEL.Service.Interface.Attributes
{
    using System;
    using System.ComponentModel;
    using System.Reflection;

    public class DisplayNameLocalizedAttribute : DisplayNameAttribute
    {
        private readonly PropertyInfo nameProperty;

        public DisplayNameLocalizedAttribute(string displayNameKey, Type resourceType)
            : base(displayNameKey)
        {
            if (resourceType != null)
            {
                this.nameProperty = resourceType.GetProperty(DisplayName, BindingFlags.Static | BindingFlags.Public);
                if (this.nameProperty == null)
                {
                    this.nameProperty = resourceType.GetProperty(DisplayName, BindingFlags.Static | BindingFlags.NonPublic);
                }
            }
        }

        public override string DisplayName
        {
            get
            {
                if (this.nameProperty == null)
                {
                    return base.DisplayName;
                }
                // For a static property the target argument is ignored, so the declaring type
                // passed here has no effect.
                return (string)this.nameProperty.GetValue(nameProperty.DeclaringType, null);
            }
        }
    }
}
