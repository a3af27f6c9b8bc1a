/*
 * Reports whether a property's type name contains "Nullable`", as Nullable<int> does with
 * "Nullable`1", so reference-type properties give false.
 */
using System;
using System.Reflection;

namespace MIRAVEL.Common.Extensions
{
	public static class PropertyInfoExtension
    {
        public static bool IsNullableProperty(this PropertyInfo aPropertyInfo)
        {
            return aPropertyInfo.PropertyType.Name.IndexOf("Nullable`", StringComparison.Ordinal) > -1;
        }
	}
}
