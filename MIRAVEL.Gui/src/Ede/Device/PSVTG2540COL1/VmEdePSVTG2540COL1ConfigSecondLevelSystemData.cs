/*
 * Passes field toggles from the PSVTG2540COL1 system-data page straight to the PSVTG2540COL1
 * device, and raises CallConfigDetailDialog when the position settings are requested. It keeps no
 * state of its own beyond the view, device and services, and Initialize loads nothing into the
 * view.
 */
namespace MIRAVEL.Gui.Ede.Device.PSVTG2540COL1
{
    using MIRAVEL.Common;
    using MIRAVEL.Gui.Interface.Ede;
    using MIRAVEL.Gui.Interface.Ede.Device.PSVTG2540COL1;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
    using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2540COL1;
    using System;

    public class VmEdePSVTG2540COL1ConfigSecondLevelSystemData : IVmEdePSVTG2540COL1ConfigSecondLevelSystemData
    {
        #region IVmEdePSVTG2540COL1ConfigSecondLevelSystemData Members

        /// <summary>
        /// PSVTG2540COL1 must be set before either toggle is used; the item is forwarded unchanged.
        /// </summary>
        public void ToggleFieldOnOff(EPSVTG2540COL1SwitchItem aItem)
        {
            this.PSVTG2540COL1.ToggleFieldOnOff(aItem);
        }

        public void ToggleFieldIndex(EPSVTG2540COL1SwitchItem aItem)
        {
            this.PSVTG2540COL1.ToggleFieldIndex(aItem);
        }        
        #endregion

        #region IVmEdePSVTG2540COL1SecondLevelConfig Members
        public MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2540COL1.IPSVTG2540COL1 PSVTG2540COL1 { get; set; }

        public void OnClickConfigPositionSystemData()
        {
            // Raised with this object as sender, and only when at least one handler is attached.
            if (this.CallConfigDetailDialog != null)
            {
                this.CallConfigDetailDialog(this, new EventArgs());
            }
        }
        public IServiceOSD ServiceOSD { get; set; }

        public IServiceSystemData ServiceSystemData { get; set; }
        #endregion

        #region IVmEdeConfigSecondLevelDialog Members

        private IViEdePSVTG2540COL1ConfigSecondLevelSystemData m_View;

        public IViEdeConfigSecondLevelDialog View
        {
            get
            {
                return this.m_View;
            }
            set
            {
                // Any view that is not this page's view type is stored as null.
                this.m_View = value as IViEdePSVTG2540COL1ConfigSecondLevelSystemData;
            }
        }

        public void Initialize()
        {
        }

        public IViEdeConfigSecondLevelTabPage ViewTabpage
        {
            get;
            set;
        }

        public event EventHandler CallConfigDetailDialog;

        #endregion
    }
}
