namespace MIRAVEL.Common.Extensions
{
    using MIRAVEL.Common.Attributes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;

    public static class EnumExtensions
    {
        public static string GetDescription(this Enum enumValue)
        {
            // The value must be a single defined member. For combined flags or undefined numbers,
            // GetField gets no matching field and the call throws.
            var descriptionAttributes = (DescriptionAttribute[])enumValue.GetType().GetField(enumValue.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false);

            return descriptionAttributes.Length == 0 ? enumValue.ToString() : descriptionAttributes[0].Description;
        }

        public static IEnumerable<TEnum> RejectObsoletMembers<TEnum>(this IEnumerable<TEnum> aEnumValues)
        {
            // Values whose name matches no member, such as undefined numbers, are kept, not
            // rejected.
            return aEnumValues.Where(aValue => typeof(TEnum).GetMember(aValue.ToString()).FirstOrDefault()?.GetCustomAttributes(typeof(ObsoleteAttribute), false).FirstOrDefault() == null);
        }

        public static TAttribute GetAttribute<TAttribute>(this Enum aValue) where TAttribute : Attribute
        {
            var type = aValue.GetType();
            // GetName returns null for an undefined value, so the value must be a defined member.
            var name = Enum.GetName(type, aValue);
            return type.GetField(name)
                .GetCustomAttribute<TAttribute>();
        }

        /// <summary>
        /// Determines whether [has not enum value] [the specified value].
        /// </summary>
        /// <param name="aValue">The value.</param>
        /// <param name="aEnumFlag">The enum value.</param>
        /// <returns>
        ///   <c>true</c> if [has not enum value] [the specified value]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasNotFlag(this Enum aValue, Enum aEnumFlag)
        {
            // HasFlag needs both values to be of the same enum type. A zero flag is always
            // contained, so this returns false for it.
            return !aValue.HasFlag(aEnumFlag);
        }

        /// <summary>
        /// Determines whether the value is marked to be hidden in controls.
        /// </summary>
        /// <param name="aValue">The value.</param>
        /// <returns>
        ///   <c>true</c> if [is hide enum value in control] [the specified value]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsHideEnumValueInControl(this Enum aValue)
        {
            // Only the presence of the attribute matters, not its contents.
            return aValue.GetAttribute<HideEnumValueInControlAttribute>() != null;
        }

        public static bool IsShowEnumValueInControl(this Enum aValue)
        {
            return aValue.IsHideEnumValueInControl() == false;
        }
    }
}
