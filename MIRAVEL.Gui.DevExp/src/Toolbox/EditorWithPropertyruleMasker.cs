/*
 * Turns a property rule's parameters into DevExpress text-editor settings on a repository item. It
 * picks a mask type and edit mask, and for decimal and integer types also a numeric display
 * format. It then applies the maximum length, when the mask doubles as display format, null input
 * and a null-value prompt. Mask stores the item and the parameters in fields that every private
 * helper reads, so the helpers only work after Mask has assigned them. A non-empty regular
 * expression wins over the data type.
 */
using System;
using DevExpress.XtraEditors.Repository;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Formats.PropertyRuleDataType;
using MIRAVEL.Gui.Interface.Toolbox;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    public class EditorWithPropertyruleMasker : IEditorWithPropertyruleMasker
    {
        /// <summary>
        /// Last display format this instance wrote. SetDisplayFormatNumeric replaces the item's
        /// format only when it is empty or still equals this value, so a format set by other code
        /// is kept.
        /// </summary>
        private string m_OldDisplayMask = string.Empty;
        /// <summary>
        /// Last null-value prompt this instance wrote; Mask uses it the same way, so a prompt set
        /// elsewhere is not overwritten.
        /// </summary>
        private string m_OldNullValuePrompt = string.Empty;

        private RepositoryItemTextEdit m_RepositoryItem;
        private IPropertyruleMaskParams m_PropertyruleMaskParams;

        #region Public Methods
        /// <summary>
        /// Both fields are assigned before the null check, so a call with null parameters still
        /// replaces the stored item but changes nothing on it.
        /// </summary>
        public void Mask(IPropertyruleMaskParams aPropertyruleMaskParams, RepositoryItemTextEdit aRepositoryItem)
        {
            this.m_RepositoryItem = aRepositoryItem;
            this.m_PropertyruleMaskParams = aPropertyruleMaskParams;

            if (this.m_PropertyruleMaskParams == null)
                return;

            // A regular expression set on the rule replaces all type-specific handling, and no
            // display format is built for it.
            if (this.IsRegularExpression())
                this.InitRegularExpression();
            else
            {
                // Int8 and Int32 share the integer path; Char, String and Binary share the string
                // path; any other type clears the mask through InitDefaultType.
                switch (this.m_PropertyruleMaskParams.EditValueType)
                {
                    case EDXDataType.Decimal:
                        this.InitDecimalType();
                        break;
                    case EDXDataType.Int8:
                    case EDXDataType.Int32:
                        this.InitIntType();
                        break;
                    case EDXDataType.Date:
                        this.InitDateType();
                        break;
                    case EDXDataType.Time:
                        this.InitTimeType();
                        break;
                    case EDXDataType.TimeWithMilliseconds:
                        this.InitTimeWithMillisecondsType();
                        break;
                    case EDXDataType.TimeWithSeconds:
                        this.InitTimeWithSecondsType();
                        break;
                    case EDXDataType.Year:
                        this.InitYearType();
                        break;
                    case EDXDataType.Timestamp:
                        this.InitTimestampType();
                        break;
                    case EDXDataType.Char:
                    case EDXDataType.String:
                    case EDXDataType.Binary:
                        this.InitStringType();
                        break;
                    case EDXDataType.Money:
                        this.InitCurrencyType();
                        break;
                    case EDXDataType.GUID:
                        this.InitGUIDType();
                        break;
                    case EDXDataType.VideoCounter:
                        this.InitVideoCounterType();
                        break;
                    case EDXDataType.Bool:
                        this.InitBoolType();
                        break;
                    default:
                        this.InitDefaultType();
                        break;
                }
            }

            // Runs for every type, including the regular-expression path.
            this.SetMaxLength();

            // Numeric setup switches this off, but it comes back on if the rule demands it or the
            // item has no display format after trimming.
            this.m_RepositoryItem.Mask.UseMaskAsDisplayFormat = this.m_PropertyruleMaskParams.AlwaysUseEditMaskAsDisplayFormat || this.m_RepositoryItem.DisplayFormat.FormatString.Trim() == string.Empty;

            this.m_RepositoryItem.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            // Nicht überschreiben, falls mit Accounting initialisiert wurde
            if (string.IsNullOrEmpty(this.m_RepositoryItem.NullValuePrompt) || this.m_OldNullValuePrompt == this.m_RepositoryItem.NullValuePrompt)
            {
                // The unit doubles as the prompt shown in an empty editor; it is remembered so a
                // later call can tell it apart from a prompt set elsewhere.
                this.m_RepositoryItem.NullValuePrompt = this.m_PropertyruleMaskParams.Unit;
                this.m_OldNullValuePrompt = this.m_RepositoryItem.NullValuePrompt;
            }
        }
        #endregion //Public Methods

        #region Private Methods
        private void SetMaxLength()
        {
            // A null maximum leaves the item's current MaxLength as it is.
            if (this.m_PropertyruleMaskParams.EditValueMaxLength == null)
                return;

            this.m_RepositoryItem.MaxLength = (int)this.m_PropertyruleMaskParams.EditValueMaxLength;
        }

        private void InitRegularExpression()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_RepositoryItem.Mask.EditMask = this.m_PropertyruleMaskParams.RegularExpression;
        }

        private bool IsRegularExpression()
        {
            return !string.IsNullOrEmpty(this.m_PropertyruleMaskParams.RegularExpression);
        }

        #region Date-Time

        private void InitTimeWithMillisecondsType()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            // .NET custom time format: 24-hour hours, minutes, seconds and three digits of
            // milliseconds.
            this.m_RepositoryItem.Mask.EditMask = "HH:mm:ss.fff";
        }

        private void InitTimeWithSecondsType()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.m_RepositoryItem.Mask.EditMask = "T"; // Format of "ss"
        }

        private void InitVideoCounterType()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            // Same 24-hour pattern as the milliseconds variant, but without the fraction.
            this.m_RepositoryItem.Mask.EditMask = "HH:mm:ss";
        }

        #endregion //Date-Time

        private void InitDefaultType()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            // Unlike InitStringType, this also clears any edit mask left by an earlier call.
            this.m_RepositoryItem.Mask.EditMask = string.Empty;
        }

        private void InitGUIDType()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Accepts a hyphenated GUID in 8-4-4-4-12 hex groups, either case, with no braces.
            this.m_RepositoryItem.Mask.EditMask = "[0-9a-fA-F]{8}\\-[0-9a-fA-F]{4}\\-[0-9a-fA-F]{4}\\-[0-9a-fA-F]{4}\\-[0-9a-fA-F]{12}";
        }

        private void InitYearType()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.m_RepositoryItem.Mask.EditMask = "yyyy";
        }

        private void InitTimestampType()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            // Standard .NET "g" is the culture's short date plus short time.
            this.m_RepositoryItem.Mask.EditMask = "g";
        }

        private void InitTimeType()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            // Standard .NET "t" is the culture's short time.
            this.m_RepositoryItem.Mask.EditMask = "t";
        }

        private void InitDateType()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            // Standard .NET "d" is the culture's short date.
            this.m_RepositoryItem.Mask.EditMask = "d";
        }

        #region Decimal

        private void InitDecimalType()
        {
            this.SetEditMaskDecimal();
            this.SetDisplayFormatDecimal();
        }

        private void SetEditMaskDecimal()
        {
            // The unit and the ";" suffix are appended in that order: a generated mask M with Unit
            // "kg" and EditValueMin 0 becomes "M kg;".
            string wEditMask = EditMaskGenerator.GetNumericCustomMask(this.m_PropertyruleMaskParams.TotalDigits, this.m_PropertyruleMaskParams.FractionDigits);
            wEditMask = this.SetEditMaskUnit(wEditMask);
            wEditMask = this.SetEditMaskNoNegativValuesAllowed(wEditMask);
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.m_RepositoryItem.Mask.EditMask = wEditMask;
        }

        private void SetDisplayFormatDecimal()
        {
            this.SetDisplayFormatNumeric(this.m_PropertyruleMaskParams.FractionDigits);
        }

        #endregion //Decimal

        private void InitCurrencyType()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            string wCurrencyMask = "c";
            if (this.m_PropertyruleMaskParams.FractionDigits != null)
            {
                // FractionDigits 2 gives "c2"; null leaves plain "c", so the culture decides the
                // number of decimals.
                wCurrencyMask += this.m_PropertyruleMaskParams.FractionDigits.Value;
            }

            this.m_RepositoryItem.Mask.EditMask = wCurrencyMask;
        }

        private void InitBoolType()
        {
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Strong autocomplete with the pattern "0|1" lets the editor accept only a single 0 or
            // 1.
            this.m_RepositoryItem.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.m_RepositoryItem.Mask.EditMask = "0|1";
        }

        private void InitIntType()
        {
            this.SetEditMaskInt();
            this.SetDisplayFormatInt();
        }

        private void SetDisplayFormatInt()
        {
            // Integers are displayed with zero fraction digits through the same numeric display
            // path as decimals.
            this.SetDisplayFormatNumeric(0);
        }

        private void SetDisplayFormatNumeric(int? aFractionDigits)
        {
            // Darf nicht überschrieben werden, sonst sind individuelle Masken nicht möglich!
            if (string.IsNullOrEmpty(this.m_RepositoryItem.DisplayFormat.FormatString) || this.m_OldDisplayMask == this.m_RepositoryItem.DisplayFormat.FormatString)
            {
                // For a generated mask D and Unit "%", this step and the next two produce "{0:D}
                // %": the unit sits after the closing brace as literal text and is not doubled.
                string wDisplayMask = EditMaskGenerator.GetNumericDisplayMask(aFractionDigits);
                wDisplayMask = PrepareForCompositeFormatting(wDisplayMask);
                wDisplayMask = this.SetUnit(this.m_PropertyruleMaskParams.Unit, wDisplayMask);
                // Mask may turn this back on afterwards if the rule sets
                // AlwaysUseEditMaskAsDisplayFormat.
                this.m_RepositoryItem.Mask.UseMaskAsDisplayFormat = false;
                this.m_RepositoryItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.m_RepositoryItem.DisplayFormat.FormatString = wDisplayMask;
                this.m_OldDisplayMask = wDisplayMask;
            }
        }

        /// <summary>
        /// Appends ";" only when the rule's minimum is zero or positive. A null or negative minimum
        /// leaves the mask without the ";" suffix.
        /// </summary>
        private string SetEditMaskNoNegativValuesAllowed(string aEditMask)
        {
            if (this.m_PropertyruleMaskParams.EditValueMin == null || this.m_PropertyruleMaskParams.EditValueMin < 0)
                return aEditMask;

            return aEditMask + ";";
        }

        private string SetEditMaskUnit(string aFormatString)
        {
            string wUnit = this.m_PropertyruleMaskParams.Unit;
            // Only the edit mask doubles a percent unit; the display format path passes the unit
            // through SetUnit unchanged.
            if (wUnit == "%")
                wUnit = "%%";

            return this.SetUnit(wUnit, aFormatString);
        }

        private string SetUnit(string aUnit, string aFormatString)
        {
            // An empty or null unit adds nothing, not even the separating space.
            if (string.IsNullOrEmpty(aUnit))
                return aFormatString;

            return aFormatString + " " + aUnit;
        }

        private void SetEditMaskInt()
        {
            string wEditMask = EditMaskGenerator.GetIntMask(this.m_PropertyruleMaskParams.TotalDigits);
            wEditMask = this.SetEditMaskUnit(wEditMask);
            wEditMask = this.SetEditMaskNoNegativValuesAllowed(wEditMask);
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.m_RepositoryItem.Mask.EditMask = wEditMask;
        }

        private static string PrepareForCompositeFormatting(string aEditMask)
        {
            // Wraps the mask as a composite-format placeholder, so "D" becomes "{0:D}".
            return "{0:" + aEditMask + "}";
        }

        private void InitStringType()
        {
            // Only the mask type is reset; EditMask keeps whatever value the item already had.
            this.m_RepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }
        #endregion //Private Methods
    }
}
