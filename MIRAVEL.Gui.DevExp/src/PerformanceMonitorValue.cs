/*
 * Freezes one sample of every metric at construction so the chart can plot history; ValueName
 * picks which metric Value returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Gui.DevExp
{
    public class PerformanceMonitorValue
    {
        private readonly IDictionary<string, decimal> m_ProcessInfoValue;

        public PerformanceMonitorValue(IDictionary<string, PerformanceInfoValue> aProcessInfoValue, string aValueName)
        {
            Time = DateTime.Now;
            // ToDictionary copies the decimal readings, so later updates to the live rows leave
            // this sample unchanged.
            m_ProcessInfoValue = aProcessInfoValue.ToDictionary(a => a.Key, a => a.Value.Value);
            ValueName = aValueName;
        }

        public DateTime Time { get; }
        public string ValueName { get; set; }
        public decimal Value
        {
            // Throws if ValueName is not one of the copied keys.
            get { return m_ProcessInfoValue[ValueName]; }
        }
    }
}
