/*
 * Formats enums through EnumHelper.GetText and returns itself for every format type. Format
 * ignores the format string, and a non-enum argument makes its cast throw.
 */
namespace MIRAVEL.Gui.DevExp.Common
{
    using System;

    using MIRAVEL.Common.EnumHelper;

    public class EnumFormatProvider : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type aFormatType)
        {
            return this;
        }

        public string Format(string aFormat, object aArg, IFormatProvider aFormatProvider)
        {
            return EnumHelper.GetText((Enum)aArg);
        }
    }
}
