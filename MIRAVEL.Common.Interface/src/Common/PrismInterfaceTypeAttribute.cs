using System;

namespace MIRAVEL.Common.Interface.Common
{
    /// <summary>
    /// Names the interface under which a class is made known to Prism.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PrismInterfaceTypeAttribute : Attribute
    {
        public PrismInterfaceTypeAttribute(Type aInterfaceType)
        {
            InterfaceType = aInterfaceType;
        }

        public Type InterfaceType { get; }
    }

    /// <summary>
    /// Marks a member that is used without a visible caller (e.g. by reflection or data binding).
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class UsedImplicitlyAttribute : Attribute
    {
    }
}
