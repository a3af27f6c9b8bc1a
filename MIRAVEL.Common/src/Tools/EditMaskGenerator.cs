namespace MIRAVEL.Common.Tools
{
    #region Using Directives


    #endregion Using Directives

    /// <summary>
    /// EditMaskGenerator class
    /// </summary>
    public static class EditMaskGenerator
    {
        #region Constants

        /// <summary>
        /// Ten digit placeholders, used when an integer mask with no digit count comes out empty.
        /// </summary>
        private const string DEFAULT_INT_PLACEHOLDERS = "##########";

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Get Propertyrule Int CustomMask
        /// </summary>
        /// <param name="aTotalDigits">Digits to use</param>
        /// <param name="aEditMinValue">Minimum value</param>
        /// <param name="aUnit">Used unit</param>
        /// <returns>Mask to use in Propertyrule</returns>
        public static string GetPropertyruleIntCustomMask(int? aTotalDigits, decimal? aEditMinValue = null, string aUnit = null)
        {
            return EditMaskGenerator.GetPropertyruleNumericCustomMask(aTotalDigits, null, aEditMinValue, aUnit, DEFAULT_INT_PLACEHOLDERS);
        }

        /// <summary>
        /// Get Propertyrule decimal CustomMask
        /// </summary>
        /// <param name="aTotalDigits">Digits to use</param>
        /// <param name="aFractionDigits">Fraction digits to use</param>
        /// <param name="aEditMinValue">Minimum value</param>
        /// <param name="aUnit">Used unit</param>
        /// <returns>Mask to use in Propertyrule</returns>
        public static string GetPropertyruleDecimalCustomMask(int? aTotalDigits, int? aFractionDigits, decimal? aEditMinValue = null, string aUnit = null)
        {
            return EditMaskGenerator.GetPropertyruleNumericCustomMask(aTotalDigits, aFractionDigits, aEditMinValue, aUnit, null);
        }

        /// <summary>
        /// Get Propertyrule numeric CustomMask
        /// </summary>
        /// <param name="aTotalDigits">Digits to use</param>
        /// <param name="aFractionDigits">Fraction digits to use</param>
        /// <param name="aEditMinValue">Minimum value</param>
        /// <param name="aUnit">Used unit</param>
        /// <param name="aDefaultPlaceholders">Default placeholders when Edits are empty</param>
        /// <returns>Mask to use in Propertyrule</returns>
        private static string GetPropertyruleNumericCustomMask(int? aTotalDigits, int? aFractionDigits, decimal? aEditMinValue, string aUnit = null, string aDefaultPlaceholders = null)
        {
            string lTempMask = string.Empty;
            lTempMask = EditMaskGenerator.GetNumericCustomMask(aTotalDigits, aFractionDigits);

            string lTempUnit = aUnit;
            // A single percent sign is doubled in the mask text.
            if (aUnit == "%")
            {
                lTempUnit = "%%";
            }

            // Placeholders are used only when the generated mask is empty and a default is given;
            // decimal masks pass none, so they can stay empty.
            if (string.IsNullOrEmpty(lTempMask) && !string.IsNullOrEmpty(aDefaultPlaceholders))
            {
                if (aUnit != null && aUnit != string.Empty)
                {
                    lTempMask = aDefaultPlaceholders + " " + lTempUnit;
                }
                else
                {
                    lTempMask = aDefaultPlaceholders;
                }
            }
            else if (aUnit != null && aUnit != string.Empty)
            {
                lTempMask = lTempMask + " " + lTempUnit;
            }

            // A null minimum compares false, so the semicolon is added only for a known minimum of
            // zero or more.
            if (aEditMinValue >= 0)
            {
                lTempMask += ";"; // Zahl aus Sicherheitsgründen auch für Eingabe als positiv zu interpretieren, wenn Verarbeitungsgrenze mindestens Null ist
            }

            return lTempMask;
        }

        /// <summary>
        /// Gets a mask that can be used to DisplayFormat a property when beeing bound to a WPF binding
        /// </summary>
        /// <param name="aFractionDigits">Fraction Digits or null to use '0'</param>
        /// <returns>mask to use for displaying a numeric value in wpf applications</returns>
        public static string GetNumericDisplayMask(int? aFractionDigits)
        {
            if (aFractionDigits == null || aFractionDigits.Value == 0)
            {
                // Whole-number display: "#" for positive values, the empty middle section reuses
                // it for negatives, and zero shows as "0".
                return "#;;0";
            }

            // For example 2 gives "F2", which always shows two decimals.
            return string.Format("F{0}", aFractionDigits.Value);
        }

        public static string GetIntMask(int? aDigits)
        {
            // Null or 0 digits means 10 digits, for example "#########0".
            return EditMaskGenerator.GetNumericCustomMask((aDigits == null || aDigits == 0) ? 10 : aDigits, 0);
        }

        public static string GetNumericCustomMask(int? totalDigits, int? fractionDigits)
        {
            string mask = "";

            if (!totalDigits.HasValue)
            {
                totalDigits = 0;
            }

            if (!fractionDigits.HasValue)
            {
                fractionDigits = 0;
            }

            // The decimal point takes up one of the total digits, so for example 6 total with 2
            // fraction gives "##0.00".
            if (fractionDigits > 0)
            {
                //there will be a decimal point
                totalDigits = totalDigits - 1;
            }

            //Ziffern vor dem Komma
            for (int i = 0; i < (totalDigits - fractionDigits); i++)
            {
                // A negative count, for example total 2 with fraction 3, adds no "#" at all.
                mask += "#";
            }

            //Dezimalkomma
            if (fractionDigits > 0)
            {
                // Forces at least one digit before the decimal point.
                mask += "0.";
            }

            if (mask.Length > 0)
            {
                // The last integer place becomes "0" so that zero shows as "0" and not as an empty
                // string.
                if (mask[mask.Length - 1] == '#')
                {
                    mask = mask.Remove(mask.Length - 1, 1);
                    mask += "0";
                }
            }

            //Nachkommastellen
            for (int i = 0; i < fractionDigits; i++)
            {
                mask += "0";
            }

            return mask;
        }

        #endregion
    }
}
