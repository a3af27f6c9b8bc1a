/*
 * Queries Windows Management Instrumentation for a single property value. Every query runs through
 * ExecuteWithErrorHandling, which clears LastError and catches any exception. On an exception it
 * stores the message in LastError, logs it and returns the default value, so callers get null
 * instead of an exception.
 */
using System;
using System.Management;
using System.Reflection;
using log4net;

namespace MIRAVEL.Common.Tools
{
    public static class WMIHelper
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// LastError overwritten everytime a WMI method is invoked
        /// on error context gets also printed to log
        /// </summary>
        public static String LastError { get; private set; }

        private static T ExecuteWithErrorHandling<T>(Func<T> aFunc)
        {
            try
            {
                // Cleared before each call so LastError describes only the most recent call.
                LastError = String.Empty;
                return aFunc();
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                LOG.Error(ex);
            }
            // Reached only after an exception; for string results this is null.
            return default(T);
        }

        /// <summary>
        /// Getting a WMI class property value based on the filter parameters.
        /// for WMI class and parameter details refer WMI documantation http://msdn.microsoft.com/en-us/library/aa394582(VS.85).aspx
        /// </summary>
        public static String GetWMIInfoByFilter(String aWMIClassName, String aFilterName, String aFilterValue, String aParameter)
        {
            return ExecuteWithErrorHandling(() =>
            {
                var queryScope = @"root\cimv2";
                // Single quotes in the filter value are backslash-escaped to keep the WQL string
                // literal intact. Because the filter uses LIKE, % and _ in the value act as
                // wildcards.
                var escapedFilterValue = aFilterValue?.Replace("'", "\\'");
                var querySelect = "Select * from " + aWMIClassName + " WHERE " + aFilterName + " like '" + escapedFilterValue + "'";
                string resultString = null;
                var searcher = new ManagementObjectSearcher(queryScope, querySelect);
                // Only the first returned object is read. With no match, or with a null property,
                // the result is null.
                foreach (ManagementObject wmi_HD in searcher.Get())
                {
                    resultString = wmi_HD[aParameter]?.ToString();
                    break;
                }
                return resultString;
            });
        }
    }
}
