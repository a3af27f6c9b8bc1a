/*
 * Converts a value of one enum type into another, either by matching member names or by matching
 * underlying numbers; the public Convert first checks that both type arguments are enums and then
 * hands the value to the subclass's Convert_.
 */
using MIRAVEL.Common.Interface;
using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Common.EnumHelper
{
    [ComVisible(false)]
    public abstract class EnumConverterBase<TIn, TOut> : IEnumConverter<TIn, TOut>
    {
        protected abstract TOut Convert_(TIn aEnumValue);
        public TOut Convert(TIn aEnumValue)
        {
            // The generic parameters carry no enum constraint, so this check runs on every call
            // and throws ArgumentException for non-enum types.
            CheckTemplateTypes_();
            return Convert_(aEnumValue);
        }
        protected void CheckTemplateTypes_()
        {
            if (!typeof(TIn).IsEnum || !typeof(TOut).IsEnum)
            {
                throw new ArgumentException("Both template types must be enums.");
            }
        }
    }

    [ComVisible(false)]
    public class EnumConverterByName<TIn, TOut> : EnumConverterBase<TIn, TOut>
    {
        protected override TOut Convert_(TIn aEnumValue)
        {
            // Parse is case-sensitive, so the target member's name must match exactly.
            return (TOut)System.Enum.Parse(typeof(TOut), Enum.GetName(typeof(TIn), aEnumValue));
        }
    }

    public class EnumConverterByValue<TIn, TOut> : EnumConverterBase<TIn, TOut>
    {
        protected override TOut Convert_(TIn aEnumValue)
        {
            var convertedValue = (TOut)Enum.ToObject(typeof(TOut), aEnumValue);
            // A value with no member in TOut is rejected: if TIn's member has value 3 and TOut has
            // no member equal to 3, this throws instead of returning an unnamed value.
            if (!Enum.IsDefined(typeof(TOut), convertedValue))
            {
                throw new ArgumentException("Cannot convert " + typeof(TIn) + "." + Enum.GetName(typeof(TIn), aEnumValue) + " to " + typeof(TOut) + ". No corresponding Value.");
            }
            return convertedValue;
        }
    }
}
