/*
 * Reads and sets monitor brightness through WMI in the root\WMI namespace. Initialize reads the
 * first WmiMonitorBrightness instance, records whether brightness is supported, and shows or hides
 * the view to match. OnBrightnessChange clamps the requested value and calls WmiSetBrightness on
 * the first brightness-methods instance, but only after Initialize has found support.
 */
using System;
using System.Management;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.Bob
{
    public class VmDisplayBrightness : IVmDisplayBrightness
    {
        #region private attributes

        /// <summary>
        /// Lower clamp: OnBrightnessChange(3) sends 6.
        /// </summary>
        private const int BrightnessMinimum = 6;

        /// <summary>
        /// Upper clamp: OnBrightnessChange(150) sends 100, while 50 passes unchanged.
        /// </summary>
        private const int BrightnessMaximum = 100;

        /// <summary>
        /// Holds the value read in Initialize; it is used only to seed the view.
        /// </summary>
        private byte m_CurrentBrightness;

        #endregion

        #region  construction

        /// <summary>
        /// Gets or sets the view
        /// </summary>
        public IViDisplayBrightness View { get; set; }

        /// <summary>
        /// Gets or sets the is supported brightness
        /// </summary>
        public bool IsSupportedBrightness { get; set; }

        /// <summary>
        /// Initializes the viewmodel.
        /// </summary>
        public void Initialize()
        {
            // Without a view nothing is queried, so IsSupportedBrightness keeps its previous value
            // (false by default) and OnBrightnessChange does nothing.
            if (View == null)
            {
                return;
            }

            var scope = new ManagementScope(@"root\WMI");
            var query = new SelectQuery("WmiMonitorBrightness");
            using (var searcher = new ManagementObjectSearcher(scope, query))
            {
                try
                {
                    using (var moc = searcher.Get())
                    {
                        // Only the first instance is read; if the query returns none, the loop
                        // body never runs and support is not set to true.
                        foreach (ManagementObject mo in moc)
                        {
                            // This is an unboxing cast, so a value of any other type throws, and
                            // the catch then marks brightness as unsupported.
                            m_CurrentBrightness = (byte) mo["CurrentBrightness"];
                            IsSupportedBrightness = true;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    IsSupportedBrightness = false;
                }
            }

            if (IsSupportedBrightness)
            {
                View.Visible = true;
                View.BrightnessValue = m_CurrentBrightness;
            }
            else
            {
                View.Visible = false;
            }
        }
        #endregion

        public void OnBrightnessChange(int aBrightness)
        {
            if (!IsSupportedBrightness)
            {
                return;
            }

            // Clamping happens before the WMI call, so the value sent always lies between
            // BrightnessMinimum and BrightnessMaximum.
            if (aBrightness < BrightnessMinimum)
            {
                aBrightness = BrightnessMinimum;
            }

            if (aBrightness > BrightnessMaximum)
            {
                aBrightness = BrightnessMaximum;
            }

            var scope = new ManagementScope(@"root\WMI");
            var query = new SelectQuery("WmiMonitorBrightnessMethods");
            using (var searcher = new ManagementObjectSearcher(scope, query))
            {
                // Failures in this query or call are not caught and reach the caller.
                using (var moc = searcher.Get())
                {
                    foreach (ManagementObject mo in moc)
                    {
                        // Only the first methods instance is addressed, and the clamped brightness
                        // is passed as a byte in the second argument.
                        mo.InvokeMethod("WmiSetBrightness", new object[] {uint.MaxValue, (byte) aBrightness});
                        break;
                    }
                }
            }
        }
    }
}
