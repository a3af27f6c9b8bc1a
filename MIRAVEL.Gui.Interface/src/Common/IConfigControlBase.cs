/*
 * Shared state of a configuration editing control: name, data type, current, last and default
 * values, error text and change date, plus setters for the validation state.
 */
using MIRAVEL.Common.Interface.Configuration;
using System;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IConfigControlBase
    {
        /// <summary>
        /// Variables 
        /// </summary>
        string ConfigName { get; set; }
        string CurrentValue { get; set; }
        /// <summary>
        /// DataType and ChangingDate are nullable, so either may be unset.
        /// </summary>
        EConfigDataType? DataType { get; set; }
        string DefaultValue { get; set; }
        string ErrorText { get; set; }
        string LastValue { get; set; }
        DateTime? ChangingDate { get; set; }

        void SetValidationState(EIconState aIconState, string aErrorMessage);
        void ResetValidationState();
        void InitNewConfigParam();
    }
}
