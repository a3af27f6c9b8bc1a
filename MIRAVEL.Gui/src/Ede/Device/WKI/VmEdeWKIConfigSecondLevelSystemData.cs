using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.WKI;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using Spring.Context.Support;

namespace MIRAVEL.Gui.Ede.Device.WKI
{
    /// <summary>
    /// Modell des Configs zum Einstellen der Spuren im OSD<br/>
    /// Model for config for setup system data in OSD.
    /// </summary>
    public class VmEdeWKIConfigSecondLevelSystemData : IVmEdeWKIConfigSecondLevelSystemData, IVmEdeConfigSecondLevelDialog
    {
        #region IVmEdeConfigSecondLevelTabPage-Member

        private IServiceOSD m_ServiceOSD;

        /// <summary>
        /// OSD-Service containing the state of the system data.
        /// </summary>
        public IServiceOSD ServiceOSD
        {
            get { return m_ServiceOSD; }
            set { m_ServiceOSD = value; }
        }

        private IServiceSystemData m_ServiceSystemData;
        
        /// <summary>
        /// Service containing the system data.
        /// </summary>
        public IServiceSystemData ServiceSystemData
        {
            get { return m_ServiceSystemData; }
            set { m_ServiceSystemData = value; }
        }

        #endregion

        #region IVmEdeWKIConfig-Member

        private IViEdeWKIConfigSecondLevelSystemData m_View;

        /// <summary>
        /// View of the config.
        /// </summary>
        public IViEdeConfigSecondLevelDialog View
        {
            get { return m_View; }
            set { m_View = value as IViEdeWKIConfigSecondLevelSystemData; }
        }

        /// <summary>
        /// Event to call config dialog.
        /// </summary>
        public event System.EventHandler CallConfigDetailDialog;

        #endregion

        

        #region IVmEdeWKIConfigSecondLevelSystemData - Member

        /// <summary>
        /// Parent-Config.
        /// </summary>
        public IViEdeConfigSecondLevelTabPage ViewTabpage
        {
            get;
            set;
        }


        /// <summary>
        /// Diese Methode wird aufgerufen, um den Status der einzelnen Systemdaten einzustellen<br/>
        /// This method is called to set the state of the system data.
        /// </summary>
        /// <param name="aSystemData">Systemdate das umgeschaltet werden soll.</param>
        /// <param name="aChecked">Status der Systemdate die eingestellt werden soll.</param>
        /// <param name="aState">Status</param>
        public void OnClickSystemData(string aSystemData, bool aChecked, EEde79Toggle aState)
        {
            if (m_ServiceOSD != null)
            {
                // The keys must match the strings the view sends; an unknown key is silently
                // ignored and aChecked is not used.
                switch (aSystemData)
                {
                    case "Date":
                        m_ServiceOSD.SystemDataDate = aState;
                        break;
                    case "Time":
                        m_ServiceOSD.SystemDataTime = aState;
                        break;
                    case "LC1":
                        m_ServiceOSD.SystemDataLC1 = aState;
                        break;
                    case "LC2":
                        m_ServiceOSD.SystemDataLC2 = aState;
                        break;
                    case "VideoCounter":
                        m_ServiceOSD.SystemDataVideoCounter = aState;
                        break;
                    case "Tilt":
                        m_ServiceOSD.SystemDataInclination = aState;
                        break;
                    case "TextLine":
                        m_ServiceOSD.SystemDataTextLine = aState;
                        break;
                    case "Temperature":
                        m_ServiceOSD.SystemDataTemperature = aState;
                        break;
                    case "PhotoCounter":
                        m_ServiceOSD.SystemDataFotoCounter = aState;
                        break;
                }
            }
        }

        /// <summary>
        /// Diese Methode wird aufgerufen um das TiltPrefix zu ändern.<br/>
        /// This method is called to change the intrmation prefix.
        /// </summary>
        public void OnEditTiltPrefix()
        {
            IVmDialogs v_Dialog = (IVmDialogs)ContextRegistry.GetContext().GetObject("InputDialogVm");
            IDialogData v_MessageModel = (IDialogData)ContextRegistry.GetContext().GetObject("DialogData");
            // The prefix is limited to 4 characters by the input dialog.
            v_MessageModel.InitialValue = m_View.TiltPrefix;
            v_MessageModel.Label = resMessageText.EDE_SET_TILT_PREFIX;
            v_MessageModel.InputRestriction.MaxLength = 4;
            v_MessageModel.Animation = EDialogAnimation.None;
            IDialogReturn v_Return = v_Dialog.ShowDialog(EInputDialogs.InputLine, v_MessageModel);
            // Cancelling leaves both the service and the view unchanged.
            if (v_Return.DialogStatus == EDialogResult.OK)
            {
                if (m_ServiceOSD != null)
                {
                    m_ServiceOSD.TiltPrefix = v_Return.ReturnValue;
                }
                // The view is updated even when no OSD service is set, so it can show a prefix the
                // service never received.
                m_View.TiltPrefix = v_Return.ReturnValue;
            }
        }

        
        public void Initialize()
        {
            // The view is filled only when both service and view are set; a missing view leaves
            // the service state unread.
            if ((m_ServiceOSD != null) && (m_View != null))
            {
                m_View.SystemDataDate = m_ServiceOSD.SystemDataDate;
                m_View.SystemDataTime = m_ServiceOSD.SystemDataTime;
                m_View.SystemDataLC1 = m_ServiceOSD.SystemDataLC1;
                m_View.SystemDataLC2 = m_ServiceOSD.SystemDataLC2;
                // The video counter toggle is read here as it is stored; the show and hide calls
                // below act on the OSD separately.
                m_View.SystemDataVideoCounter = m_ServiceOSD.SystemDataVideoCounter;
                m_View.SystemDataInclination = m_ServiceOSD.SystemDataInclination;
                m_View.SystemDataTextLine = m_ServiceOSD.SystemDataTextLine;
                m_View.SystemDataTemperature = m_ServiceOSD.SystemDataTemperature;
                m_View.SystemDataFotoCounter = m_ServiceOSD.SystemDataFotoCounter;
                m_View.TiltPrefix = m_ServiceOSD.TiltPrefix;
                m_View.LengthCounterDuringLateralInspection = m_ServiceOSD.LengthCounterDuringLateralInspection;
            }
            if ((m_ServiceSystemData != null) && (m_View != null))
            {
                // Zeroing and counter options depend on a recognised tractor.
                m_View.IsKnownTraktor = m_ServiceSystemData.TractorDevice != MIRAVEL.Common.Interface.ETractorDevices.Unknown;
            }
        }

        #endregion

        /// <summary>
        /// Method is called to mask the Videocounter in the OSD.
        /// </summary>
        public void OnHideVideocounter()
        {
            // Assumes the OSD service was set before the view calls this.
            m_ServiceOSD.DoHideSystemDataVideocounterForConfig();
        }

        /// <summary>
        /// Method is called to show the masked Videocounter in the OSD.
        /// </summary>
        public void OnShowVideocounter()
        {
            m_ServiceOSD.DoShowSystemDataVideocounterForConfig();
        }

        /// <summary>
        /// Method is called show the config dialog.
        /// </summary>
        public void OnClickConfigPositionSystemData()
        {
            if(CallConfigDetailDialog != null)
            {
                CallConfigDetailDialog(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Wechselt den Abstandszähler während der Querinspektion <br />
        /// Changes the length counter during lateral inspection.
        /// </summary>
        public void OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection aMode)
        {
            if (this.m_ServiceOSD != null)
            {
                this.m_ServiceOSD.LengthCounterDuringLateralInspection = aMode;
                // Modes other than the two handled here store the mode but leave both counter
                // toggles unchanged.
                if (aMode == LengthCounterDuringLateralInspection.LC1_And_LC2)
                {
                    m_ServiceOSD.SystemDataLC1 = EEde79Toggle.On;
                    m_ServiceOSD.SystemDataLC2 = EEde79Toggle.On;
                }
                else if (aMode == LengthCounterDuringLateralInspection.LC2)
                {
                    // With LC2 only, LC1 is forced off so just one length counter is shown.
                    m_ServiceOSD.SystemDataLC1 = EEde79Toggle.Off;
                    m_ServiceOSD.SystemDataLC2 = EEde79Toggle.On;
                }
            }
        }
    }
}
