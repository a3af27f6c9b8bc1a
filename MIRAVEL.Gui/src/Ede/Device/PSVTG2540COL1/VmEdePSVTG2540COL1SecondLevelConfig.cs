/*
 * Backs the PSVTG2540COL1 settings page. The overlay title lives in the shared configuration
 * store: Initialize reads it into the view, and OnSetTitle writes it back and sends it to the
 * device. The other handlers forward a button action to the PSVTG2540COL1 device, which must be
 * set before they are used.
 */
namespace MIRAVEL.Gui.Ede.Device.PSVTG2540COL1
{
    using MIRAVEL.Common;
    using MIRAVEL.Common.Interface.Configuration;
    using MIRAVEL.Gui.Interface.Ede;
    using MIRAVEL.Gui.Interface.Ede.Device.PSVTG2540COL1;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2540COL1;
    using System;

    public class VmEdePSVTG2540COL1SecondLevelConfig : IVmEdePSVTG2540COL1SecondLevelConfig
    {
        /// <summary>
        /// Taken from the singleton when the object is created, so every instance uses the same
        /// store.
        /// </summary>
        private readonly IConfigurationManager configManager = ConfigurationManager.Instance;
        private IViEdePSVTG2540COL1SecondLevelConfig m_View;

        public void Initialize()
        {
            SetDefaultControlValues();
        }

        private void SetDefaultControlValues()
        {
            if (this.m_View != null)
            {
                // With no stored title, the empty default is shown. A stored value that is not a
                // string makes the cast throw InvalidCastException.
                var title = (string)this.configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Title, "");
                this.m_View.SetTitleTextControl(title);
            }
        }

        #region IVmEdePSVTG2540COL1SecondLevelConfig Members

        public MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2540COL1.IPSVTG2540COL1 PSVTG2540COL1 { get; set; }

        public void OnSetTitle(string title)
        {
            // The title is saved before it goes to the device, so if the device call throws, the
            // new title is still stored and reappears on the next Initialize.
            this.configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Title, title);

            this.PSVTG2540COL1.SetTitle(title);
        }

        public void ToggleScreenOnOff()
        {
            this.PSVTG2540COL1.ToggleScreenOnOff();
        }

        public void ToggleStatuslineOnOff(EPSVTG2540COL1Statusline aStatusline)
        {
            this.PSVTG2540COL1.ToggleStatuslineOnOff(aStatusline);
        }

        public void ToggleCursorOnOff()
        {
            this.PSVTG2540COL1.ToggleCursorOnOff();
        }

        public void ToggleBlinkOnOff()
        {
            this.PSVTG2540COL1.ToggleBlinkOnOff();
        }

        public void OnClickClearOverlay()
        {
            this.PSVTG2540COL1.ClearOverlay();
        }

        public void OnClickDistanceToZero()
        {
            this.PSVTG2540COL1.DistanceToZero();
        }

        public void OnClickLisyDistanceToZero()
        {
            // The LISY reset maps to the device's SatDistanceToZero.
            this.PSVTG2540COL1.SatDistanceToZero();
        }

        public void OnClickConfigSystemData()
        {
            if (this.CallConfigDetailDialog != null)
            {
                this.CallConfigDetailDialog(this, new EventArgs());
            }
        }

        public MIRAVEL.Hardware.Interface.Common.IServiceOSD ServiceOSD { get; set; }

        public MIRAVEL.Hardware.Interface.Common.IServiceSystemData ServiceSystemData { get; set; }

        public void ToggleColorAttribute(EPSVTG2540COL1ColorAttribute aColorAttribute)
        {
            this.PSVTG2540COL1.ToggleColorAttribute(aColorAttribute);
        }

        /// <summary>
        /// Start and stop are separate calls; this class does not track whether a scan is running.
        /// </summary>
        public void StartRppScan()
        {
            this.PSVTG2540COL1.StartRppScan();
        }

        public void StopRppScan()
        {
            this.PSVTG2540COL1.StopRppScan();
        }
        #endregion

        #region IVmEdeConfigSecondLevelDialog Members

        public IViEdeConfigSecondLevelDialog View
        {
            get
            {
                return this.m_View;
            }
            set
            {
                // A view of another type becomes null, and SetDefaultControlValues then skips
                // reading the title.
                this.m_View = value as IViEdePSVTG2540COL1SecondLevelConfig;
            }
        }

        public IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }

        public event EventHandler CallConfigDetailDialog;

        #endregion
    }
}
