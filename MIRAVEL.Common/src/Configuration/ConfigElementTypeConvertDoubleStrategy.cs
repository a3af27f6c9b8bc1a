/*
 * Converts configuration strings to double after normalising comma and dot separators, so values
 * written with either decimal mark parse under the invariant culture.
 * PrepareElementsStringValue4Parse2Double copies the input into a field and runs the helpers in a
 * fixed order: drop every comma if there are several, drop every dot if there are several, then
 * resolve the one-comma-one-dot case or turn a lone comma into a dot. Each helper reads and
 * rewrites that field, so they only work inside this sequence. The decimal strategy inherits the
 * preparation and overrides only the parse.
 */
using System;
using System.Linq;
using System.Globalization;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// A special convert strategy to convert a <see cref="string"/> to a <see cref="double"/>
    /// </summary>
    public class ConfigElementTypeConvertDoubleStrategy : IConfigElementTypeConvertStrategy
    {
        #region Fields

        /// <summary>
        /// Holds the string being normalised between the helper calls of one preparation; each
        /// preparation overwrites it first.
        /// </summary>
        private string m_ConfigElementStringValue;

        /// <summary>
        /// Kept as strings for Replace and IndexOf; the two count properties use the char literals
        /// instead.
        /// </summary>
        private string m_Comma = ",";
        private string m_Dot = ".";

        #endregion

        #region Properties

        /// <summary>
        /// Only read inside the non-empty branch of the preparation, so the field is never null
        /// here.
        /// </summary>
        private int CommaCount
        {
            get { return m_ConfigElementStringValue.Count(x => x == ','); }
        }

        private int DotCount
        {
            get { return m_ConfigElementStringValue.Count(x => x == '.'); }
        }

        #endregion

        #region IConfigElementTypeConvertStrategy

        /// <see cref="IConfigElementTypeConvertStrategy.CanConvertElementsStringValue2ElementsDataTypeValue(string, out object)"/>
        public virtual bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue, out object aConvertedValue)
        {
            bool result = false;
            aConvertedValue = null;

            double doubleValue;
            // Exponents are allowed, so "1e3" parses to 1000; a null or empty prepared string
            // makes TryParse fail and the result stays null.
            if (double.TryParse(PrepareElementsStringValue4Parse2Double(aElementsStringValue), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out doubleValue))
            {
                aConvertedValue = doubleValue;
                result = true;
            }

            return result;
        }

        /// <see cref="IConfigElementTypeConvertStrategy.ElementsDataTypeValueToString(object)"/>
        public string ElementsDataTypeValueToString(object aValue)
        {
            // Invariant culture keeps a dot as decimal mark, so the written string parses back
            // through the same path.
            return Convert.ToString(aValue, CultureInfo.InvariantCulture);
        }

        /// <see cref="IConfigElementTypeConvertStrategy.ConvertElementsStringValue2ElementsDataTypeValue(string)"/>
        public object ConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue)
        {
            object convertedValue;
            CanConvertElementsStringValue2ElementsDataTypeValue(aElementsStringValue, out convertedValue);
            return convertedValue;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Worked cases: "1,234,567" loses all commas and becomes "1234567"; "1.234.567,8" loses
        /// all dots, leaving one comma, so it becomes "1234567.8"; "3,5" becomes "3.5"; a single
        /// dot with no comma, as in "1.234", is left as is and reads as 1.234.
        /// </summary>
        protected string PrepareElementsStringValue4Parse2Double(string aElementsStringValue)
        {
            m_ConfigElementStringValue = aElementsStringValue;

            if (!string.IsNullOrEmpty(aElementsStringValue))
            {
                // Commas are removed before dots; with several of one mark and a single other, the
                // single one is then treated as the decimal mark by the later steps.
                DeleteCommasInConfigStringIfMoreThanOne();
                DeleteDotsInConfigStringIfMoreThanOne();

                // The empty body means the lone-comma step runs only when the one-comma-one-dot
                // case did not apply.
                if (PrepareStringWhenDotCountAndCommaCountIsOne()) { }
                else
                    PrepareStringWhenDotCountIsNullAndCommaCountIsOne();
            }

            return m_ConfigElementStringValue;
        }

        private bool PrepareStringWhenDotCountIsNullAndCommaCountIsOne()
        {
            bool result = false;

            // Here the only comma is taken as the decimal mark and becomes a dot.
            if (CommaCount == 1 && DotCount == 0)
            {
                m_ConfigElementStringValue = ReplaceString(m_ConfigElementStringValue, m_Comma, m_Dot);
                result = true;
            }

            return result;
        }

        private void DeleteCommasInConfigStringIfMoreThanOne()
        {
            // Several commas are read as thousands separators and all are removed.
            if (CommaCount > 1)
            {
                m_ConfigElementStringValue = ReplaceString(m_ConfigElementStringValue, m_Comma, string.Empty);
            }
        }

        private void DeleteDotsInConfigStringIfMoreThanOne()
        {
            // Several dots are read as thousands separators and all are removed.
            if (DotCount > 1)
            {
                m_ConfigElementStringValue = ReplaceString(m_ConfigElementStringValue, m_Dot, string.Empty);
            }
        }

        private bool PrepareStringWhenDotCountAndCommaCountIsOne()
        {
            bool result = false;

            if (CommaCount == 1 && DotCount == 1)
            {
                // Whichever mark comes last is the decimal mark: "1.234,5" drops the dot and turns
                // the comma into a dot giving "1234.5", while "1,234.5" just drops the comma
                // giving "1234.5".
                if (m_ConfigElementStringValue.IndexOf(m_Comma, StringComparison.InvariantCulture) > m_ConfigElementStringValue.IndexOf(m_Dot, StringComparison.InvariantCulture))
                {
                    m_ConfigElementStringValue = ReplaceString(m_ConfigElementStringValue, m_Dot, string.Empty);
                    m_ConfigElementStringValue = ReplaceString(m_ConfigElementStringValue, m_Comma, m_Dot);
                }
                else
                {
                    m_ConfigElementStringValue = ReplaceString(m_ConfigElementStringValue, m_Comma, string.Empty);
                }

                result = true;
            }

            return result;
        }

        private string ReplaceString(string aString, string aString2Replace, string aString2ReplaceWith)
        {
            string result = null;

            // Null or empty input returns null without calling Replace.
            if (!string.IsNullOrEmpty(aString))
            {
                result = aString.Replace(aString2Replace, aString2ReplaceWith);
            }

            return result;
        }

        #endregion
    }
}
