using System;
using DevExpress.XtraReports.UI;

namespace MIRAVEL.Gui.DevExp.Extensions
{
    public static class XtraReportBaseExtensions
    {
        /// <summary>
        /// Gets a value of the current report data or, if none is available,
        /// a default value.
        /// </summary>
        /// <param name="aXtraReportBase">the report</param>
        /// <param name="aColumnName">the name of the displayed value</param>
        /// <param name="aDefaultValue">the default value</param>
        /// <returns>the value or default</returns>
        public static object GetCurrentColumnValue(this XtraReportBase aXtraReportBase, string aColumnName, object aDefaultValue)
        {
            object lCurrentColumnValue = aXtraReportBase.GetCurrentColumnValue(aColumnName);
            // DBNull from the data source is replaced with the default; a null value passes
            // through unchanged.
            return DBNull.Value.Equals(lCurrentColumnValue) ? aDefaultValue : lCurrentColumnValue;
        }
    }
}
