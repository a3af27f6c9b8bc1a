/*
 * Backs the system-data second-level dialog for the PS-VTG2G device. It turns the user's
 * visibility toggles and next-index clicks for fields 1 to 9 into configuration writes and device
 * calls, and Initialize loads the nine stored visibilities into the view. Field numbers from the
 * view are mapped to EPSVTG2GSwitchItem values, with -1 standing for an unmatched number, and only
 * a matched item is forwarded to the device held in EdePSCVTG2. View and EdePSCVTG2 must be
 * assigned before Initialize or the click handlers run; without a matching view Initialize does
 * nothing. The position dialog is requested by raising CallConfigDetailDialog, not opened here.
 */
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G;
using MIRAVEL.Service.Interface;
using System;

namespace MIRAVEL.Gui.Ede.Device.PSVTG2G
{
    public class VmEdePSCVTG2ConfigSecondLevelSystemData : IVmEdePSCVTG2ConfigSecondLevelSystemData, IVmEdeConfigSecondLevelDialog
    {
        #region Member
        /// <summary>
        /// Process-wide configuration singleton. The visibility values written by
        /// OnClickFieldVisibility are the same keys Initialize reads back, so a toggle is restored
        /// when the dialog is set up again.
        /// </summary>
        IConfigurationManager configManager = ConfigurationManager.Instance;
        
        IServiceOSD m_ServiceOSD;
        IServiceSystemData m_ServiceSystemData;

        /// <summary>
        /// Stored through the View setter with an as-cast, so a view of another type leaves this
        /// null.
        /// </summary>
        IViEdePSCVTG2ConfigSecondLevelSystemData m_View;
        IEdePSVTG2G m_EdePSCVTG2;
        #endregion

        #region Method

        /// <summary>
        /// Action
        /// </summary>
        #region Action
        // Fields
        public void OnClickFieldVisibility(int fieldNumber, bool isVisible)
        {
            // (int)-1 means no field matched, and Switch tests for it. Example:
            // OnClickFieldVisibility(3, false) stores false under Field3Visibility and switches
            // eField3 off, while fieldNumber 0 or 10 stores nothing and leaves the device
            // untouched.
            EPSVTG2GSwitchItem switchItem = (EPSVTG2GSwitchItem)(-1);
            switch(fieldNumber)
            {
                case 1: 
                    configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field1Visibility, isVisible);
                    switchItem = EPSVTG2GSwitchItem.eField1;
                    break;
                case 2: 
                    configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field2Visibility, isVisible);
                    switchItem = EPSVTG2GSwitchItem.eField2;
                    break;
                case 3: 
                    configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field3Visibility, isVisible);
                    switchItem = EPSVTG2GSwitchItem.eField3;
                    break;
                case 4: 
                    configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field4Visibility, isVisible);
                    switchItem = EPSVTG2GSwitchItem.eField4;
                    break;
                case 5: 
                    configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field5Visibility, isVisible);
                    switchItem = EPSVTG2GSwitchItem.eField5;
                    break;
                case 6: 
                    configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field6Visibility, isVisible);
                    switchItem = EPSVTG2GSwitchItem.eField6;
                    break;
                case 7: 
                    configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field7Visibility, isVisible);
                    switchItem = EPSVTG2GSwitchItem.eField7;
                    break;
                case 8: 
                    configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field8Visibility, isVisible);
                    switchItem = EPSVTG2GSwitchItem.eField8;
                    break;
                case 9: 
                    configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field9Visibility, isVisible);
                    switchItem = EPSVTG2GSwitchItem.eField9;
                    break;
            }   
            // Runs after the switch statement, so the setting is already stored when the device
            // call happens; if that call throws, the stored value stays.
            Switch(switchItem, isVisible);
        }

        /// <summary>
        /// Uses the same 1 to 9 mapping as OnClickFieldVisibility but writes nothing to
        /// configuration; only the device is told to step the field's index.
        /// </summary>
        public void OnClickNextIndex(int fieldNumber)
        { 
            EPSVTG2GSwitchItem switchItem = (EPSVTG2GSwitchItem)(-1);
            switch(fieldNumber)
            {
                case 1: 
                    switchItem = EPSVTG2GSwitchItem.eField1;
                    break;
                case 2: 
                    switchItem = EPSVTG2GSwitchItem.eField2;
                    break;
                case 3: 
                    switchItem = EPSVTG2GSwitchItem.eField3;
                    break;
                case 4: 
                    switchItem = EPSVTG2GSwitchItem.eField4;
                    break;
                case 5: 
                    switchItem = EPSVTG2GSwitchItem.eField5;
                    break;
                case 6: 
                    switchItem = EPSVTG2GSwitchItem.eField6;
                    break;
                case 7: 
                    switchItem = EPSVTG2GSwitchItem.eField7;
                    break;
                case 8: 
                    switchItem = EPSVTG2GSwitchItem.eField8;
                    break;
                case 9: 
                    switchItem = EPSVTG2GSwitchItem.eField9;
                    break;
            }   
            NextIndex(switchItem);
        }

        public void NextIndex(EPSVTG2GSwitchItem item)
        {
            // Skips the -1 sentinel, so an unmatched field number never reaches the device.
            // EdePSCVTG2 must be set for any real item, otherwise a NullReferenceException
            // follows.
            if((int)item != -1)
            {
                EdePSCVTG2.NextIndex(item);
            }
        }

        public void Switch(EPSVTG2GSwitchItem item, bool isVisible)
        {
            // Same sentinel guard as NextIndex. Because this method is public, an item cast from
            // -1 by another caller is dropped here as well.
            if((int)item != -1)
            {
                EdePSCVTG2.Switch(item, isVisible);
            }
        }
        #endregion

        #endregion

        #region Properties
        public IServiceOSD ServiceOSD
        {
            get
            {
                return m_ServiceOSD;
            }
            set
            {
                m_ServiceOSD = value;
            }
        }

        public IServiceSystemData ServiceSystemData
        {
            get
            {
                return m_ServiceSystemData;
            }
            set
            {
                m_ServiceSystemData = value;
            }
        }

        public IViEdeConfigSecondLevelDialog View
        {
            get
            {
                return m_View;
            }

            set
            {
                // The as-cast gives null for a view that does not implement
                // IViEdePSCVTG2ConfigSecondLevelSystemData, which turns Initialize into a no-op.
                m_View = value as IViEdePSCVTG2ConfigSecondLevelSystemData;
            }
        }

        public IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }
        #endregion

        #region Events
        /// <summary>
        /// The device that Switch and NextIndex forward to; assign it before any click handler
        /// runs.
        /// </summary>
        public IEdePSVTG2G EdePSCVTG2
        {
            get
            {
                return m_EdePSCVTG2;
            }
            set
            {
                m_EdePSCVTG2 = value;
            }
        }
        #endregion

        /// <summary>
        /// Pushes the stored visibilities into the view, each defaulting to visible when its key is
        /// unset. Nothing is sent to the device here, so the view and the device can differ until
        /// the user toggles a field.
        /// </summary>
        public void Initialize()
        {
            // Setup Control values
            if(this.m_View != null)
            {
                bool isVisible = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field1Visibility, true);
                this.m_View.SetFieldVisibility(EPSVTG2GSwitchItem.eField1, isVisible);
                
                isVisible = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field2Visibility, true);
                this.m_View.SetFieldVisibility(EPSVTG2GSwitchItem.eField2, isVisible);
                
                isVisible = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field3Visibility, true);
                this.m_View.SetFieldVisibility(EPSVTG2GSwitchItem.eField3, isVisible);
                
                isVisible = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field4Visibility, true);
                this.m_View.SetFieldVisibility(EPSVTG2GSwitchItem.eField4, isVisible);
                
                isVisible = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field5Visibility, true);
                this.m_View.SetFieldVisibility(EPSVTG2GSwitchItem.eField5, isVisible);
                
                isVisible = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field6Visibility, true);
                this.m_View.SetFieldVisibility(EPSVTG2GSwitchItem.eField6, isVisible);
                
                isVisible = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field7Visibility, true);
                this.m_View.SetFieldVisibility(EPSVTG2GSwitchItem.eField7, isVisible);
                
                isVisible = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field8Visibility, true);
                this.m_View.SetFieldVisibility(EPSVTG2GSwitchItem.eField8, isVisible);
                
                isVisible = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Field9Visibility, true);
                this.m_View.SetFieldVisibility(EPSVTG2GSwitchItem.eField9, isVisible);
            }
        }

        #region PublishEvents
        public event EventHandler CallConfigDetailDialog;
        #endregion

        /// <summary>
        /// Raises CallConfigDetailDialog with empty EventArgs only when a handler is attached;
        /// otherwise the click does nothing.
        /// </summary>
        public void OnClickConfigPositionSystemData()
        {
            if (this.CallConfigDetailDialog != null)
            {
                this.CallConfigDetailDialog(this, new EventArgs());
            }
        }
    }
}
