/*
 * Maps eight configuration data kinds to CLR types and back. GetElementType and
 * GetTypes4ConfigData hold the same eight enum-to-type pairs in two separate places, so adding a
 * kind means editing the switch, the dictionary and the type tests in GetConfigDataType together.
 * GetConfigDataType works in the other direction, from a runtime value. Where the other two would
 * throw or have no entry, it returns null instead.
 */
namespace MIRAVEL.Common.Interface.Configuration
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Contains some static helper methods for the representation of
    /// configuration data types
    /// </summary>
    public class ConfigDataType
    {
        /// <summary>
        /// Gets the element type.
        /// </summary>
        /// <param name="aConfigDataType">Type of the data.</param>
        /// <returns></returns>
        public static Type GetElementType(EConfigDataType aConfigDataType)
        {
            // Each case returns directly, so nothing falls through. An enum value outside the
            // eight handled cases, such as one made by casting an unrelated integer, reaches the
            // default branch.
            switch (aConfigDataType)
            {
                case EConfigDataType.Bool:
                    {
                        return typeof(bool);
                    }

                case EConfigDataType.DateTime:
                    {
                        return typeof(DateTime);
                    }

                case EConfigDataType.Double:
                    {
                        return typeof(double);
                    }

                case EConfigDataType.Int:
                    {
                        return typeof(int);
                    }

                case EConfigDataType.String:
                    {
                        return typeof(string);
                    }
                    
                case EConfigDataType.Long:
                    {
                        return typeof(long);
                    }
                    
                case EConfigDataType.Guid:
                    {
                        return typeof(Guid);
                    }

                case EConfigDataType.Decimal:
                    {
                        return typeof(decimal);
                    }

                default:
                    {
                        // The exception carries no parameter name or message, so callers only
                        // learn that the value had no mapping.
                        throw new ArgumentOutOfRangeException();
                    }
            }
        }

        /// <summary>
        /// Gets the Config data type of the specified data value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="aDataValue">The data value.</param>
        /// <returns></returns>
        public static EConfigDataType? GetConfigDataType<T>(T aDataValue)
        {
            // The tests use the runtime type of the value, not T. A null string fails the is test
            // and ends with null, while an int? holding 5 matches int and yields Int.
            if (aDataValue is string)
            {
                return EConfigDataType.String;
            }

            if (aDataValue is bool)
            {
                return EConfigDataType.Bool;
            }

            if (aDataValue is DateTime)
            {
                return EConfigDataType.DateTime;
            }

            if (aDataValue is double)
            {
                return EConfigDataType.Double;
            }

            // No widening is done: 5 gives Int and 5L gives Long, while short, float or byte
            // values match no test.
            if (aDataValue is int)
            {
                return EConfigDataType.Int;
            }

            if (aDataValue is long)
            {
                return EConfigDataType.Long;
            }

            if (aDataValue is Guid)
            {
                return EConfigDataType.Guid;
            }

            if (aDataValue is decimal)
            {
                return EConfigDataType.Decimal;
            }

            // Null, rather than an exception, signals an unsupported type, which is why the return
            // type is nullable.
            return null;
        }

        /// <summary>
        ///   Returns a dictionary with all configuration data types and their
        ///   corresponding type representation.
        /// </summary>
        /// <returns>
        ///   Dictionary(EConfigDataType, Type).
        /// </returns>
        public static Dictionary<EConfigDataType, Type> GetTypes4ConfigData()
        {
            // A new dictionary is built on each call, so a caller that changes the returned one
            // does not affect later calls.
            return new Dictionary<EConfigDataType, Type>
                   {
                       { EConfigDataType.Bool, typeof(bool) },
                       { EConfigDataType.DateTime, typeof(DateTime) },
                       { EConfigDataType.Double, typeof(double) },
                       { EConfigDataType.Int, typeof(int) },
                       { EConfigDataType.String, typeof(string) },
                       { EConfigDataType.Long, typeof(long) },
                       { EConfigDataType.Guid, typeof(Guid) },
                       { EConfigDataType.Decimal, typeof(decimal) }
                   };
        }
    }
}
