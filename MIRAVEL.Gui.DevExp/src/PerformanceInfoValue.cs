/*
 * One metric row for the performance monitor: assigning Value scales the reading by ValueFactor
 * and, while ShowMinMax is on, widens the running Min and Max from which Difference is taken.
 */
namespace MIRAVEL.Gui.DevExp
{
    public class PerformanceInfoValue
    {
        public string Name { get; set; }

        private bool m_ShowMinMax;
        /// <summary>
        /// Min and Max are tracked only while this is true; the field starts false, and switching
        /// it off clears both, so Difference becomes null.
        /// </summary>
        public bool ShowMinMax
        {
            get
            {
                return m_ShowMinMax;
            }
            set
            {
                m_ShowMinMax = value;
                if (!m_ShowMinMax)
                {
                    Min = null;
                    Max = null;
                }
            }
        }
        
        private string m_FriendlyName;
        public string FriendlyName 
        {
            // Falls back to Name when no friendly name, or an empty one, was set.
            get { return string.IsNullOrEmpty(m_FriendlyName) ? Name : m_FriendlyName; }
            set { m_FriendlyName = value; }
        }
        public string Unit { get; set; }
        public decimal ValueFactor { get; set; }

        private decimal m_Value;
        public decimal Value 
        {
            get { return m_Value; }
            set
            {
                // ValueFactor scales every assignment, so it must be set before Value is first
                // written; with ShowMinMax on, scaled readings 5, 3, 8 leave Min 3 and Max 8.
                m_Value = value * ValueFactor;
                if (m_ShowMinMax)
                {
                    if (Min == null || m_Value < Min) Min = m_Value;
                    if (Max == null || m_Value > Max) Max = m_Value;
                }

            }
        }
        public decimal? Min { get; private set; }
        public decimal? Max { get; private set; }
        /// <summary>
        /// Null until both bounds exist; Min 3 and Max 8 give 5.
        /// </summary>
        public decimal? Difference
        {
            get
            {
                if (Max != null && Min != null)
                {
                    return Max.GetValueOrDefault() - Min.GetValueOrDefault();
                }
                return null;
            }
        }
        public bool ShowFractionDigits { get; set; }
    }
}
