/*
 * Connects the JTSG4 system-data dialog to the on-screen display service. Initialize copies the
 * current overlay settings into the view, and the click and edit handlers write the user's choices
 * back. Settings shared with the MIRAVEL79 layout (date, time, video and photo counters, LC1, LC2,
 * inclination, temperature) are read and written through the service object cast to
 * IEde79SecondLevelSystemData. Pressure, view angle, pan angle, and the text and position of LC2
 * and both angles go to the current device as IEdeJTSG4SystemDataSecondLevelOverlays. View and
 * ServiceOSD must be set before Initialize, or it writes nothing.
 */
namespace MIRAVEL.Gui.Ede.Device.JTSG4
{
    using System;
    using MIRAVEL.Common;
    using MIRAVEL.Common.Interface.Configuration;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Gui.Interface.Ede;
    using MIRAVEL.Gui.Interface.Ede.Device.JTSG4;
    using MIRAVEL.Hardware.Interface.Ede;
    using MIRAVEL.Hardware.Interface.Ede.Device.JTSG4;
    using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

    public class VmEdeJTSG4ConfigSecondLevelSystemData : IVmEdeJTSG4ConfigSecondLevelSystemData
    {
        #region IVmEdeJTSG4ConfigSecondLevelSystemData Members

        public IEdeJTSG4 EdeJTSG4 { get; set; }

        /// <summary>
        /// Read by the handlers and Initialize; while it is null, each of them does nothing.
        /// </summary>
        private IServiceOSD m_ServiceOSD;
        public IServiceOSD ServiceOSD
        {
            get { return this.m_ServiceOSD; }
            set { this.m_ServiceOSD = value; }
        }

        public IServiceSystemData ServiceSystemData
        {
            get;
            set;
        }


        /// <summary>
        /// Stores the toggle s for the chosen item. For date through temperature, the service
        /// object itself must implement IEde79SecondLevelSystemData, or the cast throws
        /// InvalidCastException. For Druck, BlickWinkel and SchwenkWinkel, the value is written
        /// only when the current device supports the JTSG4 overlays and is dropped otherwise. Items
        /// not listed in the switch change nothing.
        /// </summary>
        public void OnClickSystemData(EJTSG4SystemData aSystemData, bool aChecked, MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle s)
        {
            if (this.m_ServiceOSD != null)
            {
                switch (aSystemData)
                {
                    case EJTSG4SystemData.Date:
                        ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataDate = s;
                        break;
                    case EJTSG4SystemData.Time:
                        ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataTime = s;
                        break;
                    case EJTSG4SystemData.VideoCounter:
                        ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataVideoCounter = s;
                        break;
                    case EJTSG4SystemData.FotoCounter:
                        ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataFotoCounter = s;
                        break;
                    case EJTSG4SystemData.LC1:
                        ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataLC1 = s;
                        break;
                    case EJTSG4SystemData.LC2:
                        ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataLC2 = s;
                        break;
                    case EJTSG4SystemData.Inclination:
                        ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataInclination = s;
                        break;
                    case EJTSG4SystemData.Temperatur:
                        ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataTemperature = s;
                        break;
                    case EJTSG4SystemData.Druck:
                        if (this.m_ServiceOSD.CurrentDevice is IEdeJTSG4SystemDataSecondLevelOverlays)
                        {
                            ((IEdeJTSG4SystemDataSecondLevelOverlays)this.m_ServiceOSD.CurrentDevice).SystemDataPressure = s;
                        }
                        break;
                    case EJTSG4SystemData.BlickWinkel:
                        if (this.m_ServiceOSD.CurrentDevice is IEdeJTSG4SystemDataSecondLevelOverlays)
                        {
                            ((IEdeJTSG4SystemDataSecondLevelOverlays)this.m_ServiceOSD.CurrentDevice).SystemDataViewAngle = s;
                        }
                        break;
                    case EJTSG4SystemData.SchwenkWinkel:
                        if (this.m_ServiceOSD.CurrentDevice is IEdeJTSG4SystemDataSecondLevelOverlays)
                        {
                            ((IEdeJTSG4SystemDataSecondLevelOverlays)this.m_ServiceOSD.CurrentDevice).SystemDataPanAngle = s;
                        }
                        break;                    
                }
            }
        }

        /// <summary>
        /// Sets overlay text and screen position for LC2, view angle and pan angle. Any other item,
        /// a null service, or a device without the JTSG4 overlay interface leaves everything
        /// unchanged.
        /// </summary>
        public void OnEditSystemData(EJTSG4SystemData aSystemData, string aText, decimal aRowPos, decimal aColumnPos)
        {
            if (this.m_ServiceOSD != null && this.m_ServiceOSD.CurrentDevice is IEdeJTSG4SystemDataSecondLevelOverlays)
            {
                IEdeJTSG4SystemDataSecondLevelOverlays deviceA = (IEdeJTSG4SystemDataSecondLevelOverlays)(this.m_ServiceOSD.CurrentDevice);
                switch (aSystemData)
                {
                    case EJTSG4SystemData.LC2:
                        deviceA.SystemDataLC2Text = aText;
                        // decimal.ToInt32 drops the fraction toward zero, so a row of 3.7 becomes
                        // 3, and it throws OverflowException outside the int range. Because the
                        // text is assigned first, such an overflow leaves the new text with the
                        // old position.
                        deviceA.SystemDataLC2Row = decimal.ToInt32(aRowPos);
                        deviceA.SystemDataLC2Column = decimal.ToInt32(aColumnPos);
                        break;
                    case EJTSG4SystemData.BlickWinkel:
                        deviceA.SystemDataViewAngleText = aText;
                        deviceA.SystemDataViewAngleRow = decimal.ToInt32(aRowPos);
                        deviceA.SystemDataViewAngleColumn = decimal.ToInt32(aColumnPos);
                        break;
                    case EJTSG4SystemData.SchwenkWinkel:
                        deviceA.SystemDataPanAngleText = aText;
                        deviceA.SystemDataPanAngleRow = decimal.ToInt32(aRowPos);
                        deviceA.SystemDataPanAngleColumn = decimal.ToInt32(aColumnPos);
                        break;
                }
            }
        }        
        #endregion

        #region IVmEdeConfigSecondLevelDialog Members

        private IViEdeJTSG4ConfigSecondLevelSystemData m_View;

        /// <summary>
        /// A view that is not the JTSG4 system-data view is stored as null, so the getter returns
        /// null and Initialize skips its work.
        /// </summary>
        public IViEdeConfigSecondLevelDialog View
        {
            get
            {
                return this.m_View;
            }
            set
            {
                this.m_View = value as IViEdeJTSG4ConfigSecondLevelSystemData;
            }
        }

        /// <summary>
        /// Fills the view only when the service is set, its current device implements both the
        /// JTSG4 overlay and data-mode interfaces, and a view of the right type is attached; if any
        /// check fails, nothing happens. The null-conditional access turns a missing service into a
        /// failed type test instead of a NullReferenceException.
        /// </summary>
        public void Initialize()
        {
            if (this.m_ServiceOSD?.CurrentDevice is IEdeJTSG4SystemDataSecondLevelOverlays)
            {
                if (this.m_ServiceOSD?.CurrentDevice is IEdeDataMode)
                {
                    if (m_View != null)
                    {
                        var deviceA = (IEdeJTSG4SystemDataSecondLevelOverlays)this.m_ServiceOSD.CurrentDevice;
                        var deviceB = (IEdeDataMode)this.m_ServiceOSD.CurrentDevice;

                        // The flag stays true across all property writes and the control enabling
                        // below, and is cleared only at the end of the block.
                        m_View.ControlIsSetFromCode = true;

                        // Sources follow the same split as OnClickSystemData: shared items come
                        // from the service cast, and JTSG4-only items come from deviceA.
                        this.m_View.SystemDataDate = ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataDate;
                        this.m_View.SystemDataTime = ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataTime;
                        this.m_View.SystemDataVideoCounter = ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataVideoCounter;
                        this.m_View.SystemDataFotoCounter = ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataFotoCounter;
                        this.m_View.SystemDataLC1 = ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataLC1;
                        this.m_View.SystemDataLC2 = ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataLC2;
                        this.m_View.TextLC2 = deviceA.SystemDataLC2Text;
                        this.m_View.RowLC2 = deviceA.SystemDataLC2Row;
                        this.m_View.ColumnLC2 = deviceA.SystemDataLC2Column;
                        this.m_View.SystemDataInclination = ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataInclination;
                        this.m_View.SystemDataTemperature = ((IEde79SecondLevelSystemData)this.m_ServiceOSD).SystemDataTemperature;
                        this.m_View.SystemDataPressure = deviceA.SystemDataPressure;
                        this.m_View.SystemDataViewAngle = deviceA.SystemDataViewAngle;
                        this.m_View.TextViewAngle = deviceA.SystemDataViewAngleText;
                        this.m_View.RowViewAngle = deviceA.SystemDataViewAngleRow;
                        this.m_View.ColumnViewAngle = deviceA.SystemDataViewAngleColumn;
                        this.m_View.SystemDataPanAngle = deviceA.SystemDataPanAngle;
                        this.m_View.TextPanAngle = deviceA.SystemDataPanAngleText;
                        this.m_View.RowPanAngle = deviceA.SystemDataPanAngleRow;
                        this.m_View.ColumnPanAngle = deviceA.SystemDataPanAngleColumn;

                        // LISYMode from the data-mode interface decides which SKI controls the
                        // view enables.
                        this.m_View.EnableSKIControls(deviceB.LISYMode);

                        m_View.ControlIsSetFromCode = false;
                    }
                }
            }
        }

        public IViEdeConfigSecondLevelTabPage ViewTabpage
        {
            get;
            set;
        }

        #endregion

        #region IVmEdeConfigSecondLevelDialog Members


        /// <summary>
        /// The add and remove accessors are empty, so handlers attached here are not kept and never
        /// run.
        /// </summary>
        public event EventHandler CallConfigDetailDialog
        {
            add { }
            remove { }
        }

        #endregion
    }
}
