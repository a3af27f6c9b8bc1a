/*
 * Routes value and text assignments on editors and gauges through SynchronizeHelper.BeginInvoke
 * rather than setting them on the calling line. Only the BaseEdit variant passes its control to
 * the helper.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using MIRAVEL.Common.Tools;

namespace MIRAVEL.Gui.DevExp.Extensions
{
    public static class ComponentSetValueSynchronizedExtensions
    {
        public static void SetEditValueSynchronized(this BaseEdit aBaseEdit, object aValue)
        {
            SynchronizeHelper.BeginInvoke(aBaseEdit, () => aBaseEdit.EditValue = aValue);
        }

        public static void SetValueSynchronized(this ArcScale aArcScale, float aValue)
        {
            SynchronizeHelper.BeginInvoke(() => aArcScale.Value = aValue);
        }
        
        public static void SetValueAndUnitSynchronized(this DigitalGauge aDigitalGauge, decimal? aValue, int aDecimals, string aFormatString, String aUnit)
        {
            // Rounds before formatting and appends the unit with a trailing space. For example,
            // 12.346 with 2 decimals, format "0.00" and unit "bar" gives "12.35 bar ", while null
            // gives "- bar ".
            var lText = aValue.HasValue ? Math.Round(aValue.Value, aDecimals).ToString(aFormatString) + @" " + aUnit + @" " : @"- " + aUnit + @" ";
            aDigitalGauge.SetTextSynchronized(lText);
        }

        public static void SetTextSynchronized(this DigitalGauge aDigitalGauge, string aText)
        {
            SynchronizeHelper.BeginInvoke(() => aDigitalGauge.Text = aText);
        }

        public static void SetTextSynchronized(this TextEdit aDigitalGauge, object aEditValue)
        {
            SynchronizeHelper.BeginInvoke(() => aDigitalGauge.EditValue = aEditValue);
        }
    }
}
