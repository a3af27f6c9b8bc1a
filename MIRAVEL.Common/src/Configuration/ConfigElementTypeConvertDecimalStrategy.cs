/*
 * Parses configuration strings as decimal by reusing the separator normalisation of the double
 * strategy and replacing only the parse step; writing and the non-checking conversion are
 * inherited and call this override.
 */
using System.Globalization;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// A special convert strategy to convert a <see cref="string"/> to a <see cref="decimal"/>
    /// </summary>
    public class ConfigElementTypeConvertDecimalStrategy : ConfigElementTypeConvertDoubleStrategy
    {
        #region IConfigElementTypeConvertStrategy

        /// <see cref="ConfigElementTypeConvertDoubleStrategy.CanConvertElementsStringValue2ElementsDataTypeValue(string, out object)"/>
        public override bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue, out object aConvertedValue)
        {
            bool result = false;
            aConvertedValue = null;

            decimal decimalValue;
            // No exponent is allowed here, so "1e3" fails; "1.234,5" is normalised to "1234.5" and
            // parses to 1234.5m.
            if (decimal.TryParse(PrepareElementsStringValue4Parse2Double(aElementsStringValue), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out decimalValue))
            {
                aConvertedValue = decimalValue;
                result = true;
            }

            return result;
        }

        #endregion
    }
}
