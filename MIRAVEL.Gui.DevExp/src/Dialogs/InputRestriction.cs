/*
 * Plain data holder describing how an input may be restricted. Every limit is nullable or empty by
 * default, so a new instance restricts nothing. Consumers read the values; the only derived values
 * are DecimalFormatString and the DataSet lookup.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Eingabebeschränkung eines Dialogs; ohne gesetzte Werte ist die Eingabe nicht beschränkt.
    /// </summary>
    public class InputRestriction : IInputRestriction
    {
        /// <summary>
        /// Settable, so a caller may replace the default empty dictionary, even with null.
        /// </summary>
        public IDictionary<string, string> AdditionalParameters { get; set; } = new Dictionary<string, string>();
        public string Annotation { get; set; }
        public string BooleanFalse { get; set; }
        public string BooleanTrue { get; set; }
        /// <summary>
        /// The reference is fixed, but the entries can still be added and changed.
        /// </summary>
        public IDictionary<string, string> Captions { get; } = new Dictionary<string, string>();
        public string CodingsystemName { get; set; }
        public IList<IInputDataSetValue> DataSet { get; set; }

        /// <summary>
        /// Format mit höchstens MaxFractionalPlaces Nachkommastellen, z. B. "0.##" bei 2.
        /// </summary>
        public string DecimalFormatString
        {
            // With MaxFractionalPlaces null or 0 the result is just "0.", with no optional digits.
            get { return "0." + new string('#', MaxFractionalPlaces ?? 0); }
        }

        public string DisplayUnit { get; set; }
        public string FormatString { get; set; }
        public EInputPriority InputPriority { get; set; }
        public decimal? LowerLimit { get; set; }
        public int? MaxFractionalPlaces { get; set; }
        public int? MaxLength { get; set; }
        public int? MinLength { get; set; }
        public char PasswordCharacter { get; set; }
        public string RegularExpression { get; set; }
        public decimal? StepSize { get; set; }
        public int TotalDigits { get; set; }
        public EUnits? Unit { get; set; }
        public decimal? UpperLimit { get; set; }

        public bool DataSetContainsValue(string aValue)
        {
            // A null DataSet counts as containing nothing; string == compares ordinally and
            // case-sensitively.
            return DataSet != null && DataSet.Any(aEntry => aEntry.Value == aValue);
        }
    }
}
