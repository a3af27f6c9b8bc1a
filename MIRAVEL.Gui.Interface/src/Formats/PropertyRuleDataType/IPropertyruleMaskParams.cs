/*
 * Declares read-only parameters for an edit mask: value type, unit, digit counts, maximum length,
 * numeric range and a regular expression. The value type, digit counts, length and range are
 * nullable, so each of them can be left unset.
 */
using MIRAVEL.Gui.Interface.Toolbox;
using System;

namespace MIRAVEL.Gui.Interface.Formats.PropertyRuleDataType
{
    public interface IPropertyruleMaskParams
    {
        bool AlwaysUseEditMaskAsDisplayFormat { get; }
        Nullable<EDXDataType> EditValueType { get; }
        string Unit { get; }
        Nullable<int> TotalDigits { get; }
        Nullable<int> FractionDigits { get; }
        Nullable<int> EditValueMaxLength { get; }
        Nullable<decimal> EditValueMin { get; }
        Nullable<decimal> EditValueMax { get; }
        string RegularExpression { get; }
    }
}
