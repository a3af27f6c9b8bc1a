using System;
using System.Collections.Generic;
using System.Globalization;

namespace MIRAVEL.Common
{
    public static class Helpers
    {
        /// <summary>
        /// Caps a value between a minimum and maximum value
        /// Usage: float test = 1100f.Capped(0f, 1000f);
        /// Either value can be null, in which case the extension method will not compare against that value.
        /// </summary>
        public static T Capped<T>(this T @this, T? min = null, T? max = null) where T : struct, IComparable<T>
        {
            // First we validate by min value, if one exists
            if (min == null || @this.CompareTo((T)min) >= 0)
            {
                // Next we validate by max value, if one exists
                if (max == null || @this.CompareTo((T)max) <= 0)
                {
                    // So far within min and max range, or outside but one value is null, so return
                    return @this;
                }
                // @this cannot be more than max, and therefore is equal to max
                return (T)max;
            }
            // @this cannot be less than min, and therefore is equal to min
            return (T)min;
        }

        public static T As<T>(this T @this)
        {
            // Identity. With an explicit type argument it applies an implicit conversion, e.g.
            // x.As<object>() to box or upcast.
            return @this;
        }

        public static TResult NullSafe<TObj, TResult>(this TObj obj, Func<TObj, TResult> func, TResult ifNullReturn = default(TResult))
        {
            // func is checked even when obj is null. For a non-nullable value type obj is never
            // null, so func always runs.
            Throw.IfNull(func, nameof(func));

            return obj != null ? func(obj) : ifNullReturn;
        }

        public static TResult DBNullSafe<TResult>(this Object obj, TResult ifDBNullReturn = default(TResult))
        {
            // Only DBNull.Value yields the default. A plain null goes to Convert.ChangeType, which
            // returns null for reference types and throws InvalidCastException for value types;
            // the conversion uses the current culture.
            return IsDBNull(obj) ? ifDBNullReturn : (TResult)Convert.ChangeType(obj, typeof(TResult));
        }

        public static Boolean IsDBNull(this Object obj)
        {
            // True only for DBNull.Value itself, false for null.
            return Object.Equals(System.DBNull.Value, obj);
        }

        /// <summary>
        /// True for a boxed value of a numeric type; a string is not a number here.
        /// </summary>
        public static bool IsNumber(this object @this)
        {
            return @this is sbyte || @this is byte || @this is short || @this is ushort || @this is int || @this is uint
                   || @this is long || @this is ulong || @this is float || @this is double || @this is decimal;
        }

        /// <summary>
        /// True when the text is a number in the invariant culture.
        /// </summary>
        public static bool IsNumber(this string @this)
        {
            return double.TryParse(@this, NumberStyles.Number, CultureInfo.InvariantCulture, out _);
        }

        /// <summary>
        /// Every interface the type implements or, for an interface, inherits, at any depth; not
        /// the type itself.
        /// </summary>
        public static IEnumerable<Type> GetAllInterfacesRecursive(this Type @this)
        {
            return @this.GetInterfaces();
        }
    }
}
