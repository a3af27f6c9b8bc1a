using System;

namespace MIRAVEL.Common.Interface.String
{
    /// <summary>
    /// Gives an enum member a string value (read by GetStringValue).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string aValue)
        {
            Value = aValue;
        }

        public string Value { get; }
    }
}
