/*
 * A view model that loads and saves whether ten system data fields of the PSVTG2G device are
 * shown. Initialize reads each field's saved flag from the shared configuration and passes it to
 * the view, without contacting the device. The click handlers turn a view field number into a
 * device switch item. OnClickFieldVisibility also saves the flag before switching the item on the
 * device. A -1 sentinel marks numbers with no mapped item, and Switch and NextIndex drop it before
 * the device is reached. The view and the device are injected through properties, and the device
 * must be set before any click with a mapped field number.
 */
namespace MIRAVEL.Gui.Ede.Device.PSVTG2G
{
    using System;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.Configuration;
    using MIRAVEL.Gui.Ede;
    using MIRAVEL.Gui.Ede.Device;
    using MIRAVEL.Gui.Interface.Ede;
    using MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G;
    using log4net;

    /// <summary>
    /// View model for the system data fields. The view's field numbers 1 to 10 map to device items
    /// Field6 to Field15.
    /// </summary>
    public class VmEdePSVTG2GConfigSecondLevelSystemData : IVmEdePSVTG2GConfigSecondLevelSystemData, IVmEdeConfigSecondLevelDialog
    {
        private IServiceOSD m_ServiceOSD;

        private IServiceSystemData m_ServiceSystemData;
        
        /// <summary>
        /// Only Initialize reads this view. The click handlers work through the configuration and
        /// the device alone, so they still run when it is null.
        /// </summary>
        private IViEdePSVTG2GConfigSecondLevelSystemData m_View;

        /// <summary>
        /// Receives every Switch and NextIndex call that passes the -1 check, and it is used
        /// without a null check.
        /// </summary>
        private IEdePSVTG2G m_EdePSVTG2G;

        /// <summary>
        /// Shared configuration singleton. Its stored visibility values are cast directly to bool.
        /// </summary>
        private IConfigurationManager configManager = ConfigurationManager.Instance;

        /// <summary>
        /// Reads the keys in a fixed order, Field6 to Field15. A stored value that is not a bool
        /// makes the cast throw InvalidCastException, and the fields after it are then left unset.
        /// </summary>
        public void Initialize()
        {
            // Without a view, nothing is loaded. Every field defaults to visible when no value has
            // been saved.
            if (m_View != null)
            {
                bool fieldVisibility = true;
                // Field6
                fieldVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField6Visibility, true);
                // For example, if false was saved for the Field6 key, the view hides its first
                // field, and an unsaved key leaves the field shown.
                m_View.SetFieldVisibility(EPSVTG2GSwitchItem.Field6, fieldVisibility);

                // Field7
                fieldVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField7Visibility, true);
                m_View.SetFieldVisibility(EPSVTG2GSwitchItem.Field7, fieldVisibility);

                // Field8
                fieldVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField8Visibility, true);
                m_View.SetFieldVisibility(EPSVTG2GSwitchItem.Field8, fieldVisibility);

                // Field9
                fieldVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField9Visibility, true);
                m_View.SetFieldVisibility(EPSVTG2GSwitchItem.Field9, fieldVisibility);

                // Field10
                fieldVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField10Visibility, true);
                m_View.SetFieldVisibility(EPSVTG2GSwitchItem.Field10, fieldVisibility);

                // Field11
                fieldVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField11Visibility, true);
                m_View.SetFieldVisibility(EPSVTG2GSwitchItem.Field11, fieldVisibility);

                // Field12
                fieldVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField12Visibility, true);
                m_View.SetFieldVisibility(EPSVTG2GSwitchItem.Field12, fieldVisibility);

                // Field13
                fieldVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField13Visibility, true);
                m_View.SetFieldVisibility(EPSVTG2GSwitchItem.Field13, fieldVisibility);

                // Field14
                fieldVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField14Visibility, true);
                m_View.SetFieldVisibility(EPSVTG2GSwitchItem.Field14, fieldVisibility);

                // Field15
                fieldVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField15Visibility, true);
                // Field15 is the view's tenth field, which matches case 10 in both click handlers.
                m_View.SetFieldVisibility(EPSVTG2GSwitchItem.Field15, fieldVisibility);
            }
        }

        /// <summary>
        /// Raised only by OnClickConfigPositionSystemData, with this view model as sender and an
        /// empty EventArgs.
        /// </summary>
        public event System.EventHandler CallConfigDetailDialog;

        /// <summary>
        /// Field numbers outside 1 to 10 save nothing and leave the -1 sentinel, which Switch then
        /// ignores. For example, fieldNumber 3 saves the Field8 key and switches Field8.
        /// </summary>
        public void OnClickFieldVisibility(int fieldNumber, bool isVisible)
        {
            // -1 is used as a "no item" marker. The enum cast allows it even though it is not a
            // named member.
            var signal = (EPSVTG2GSwitchItem)(-1);
            // The item's number is the field number plus five, so fieldNumber 10 saves the Field15
            // key and switches Field15.
            switch (fieldNumber)
            {
                case 1:
                    // The value is saved before Switch runs, so it stays saved even if the device
                    // call afterwards throws.
                    configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField6Visibility, isVisible);
                    signal = EPSVTG2GSwitchItem.Field6;
                    break;
                case 2:
                    configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField7Visibility, isVisible);
                    signal = EPSVTG2GSwitchItem.Field7;
                    break;
                case 3:
                    configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField8Visibility, isVisible);
                    signal = EPSVTG2GSwitchItem.Field8;
                    break;
                case 4:
                    configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField9Visibility, isVisible);
                    signal = EPSVTG2GSwitchItem.Field9;
                    break;
                case 5:
                    configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField10Visibility, isVisible);
                    signal = EPSVTG2GSwitchItem.Field10;
                    break;
                case 6:
                    configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField11Visibility, isVisible);
                    signal = EPSVTG2GSwitchItem.Field11;
                    break;
                case 7:
                    configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField12Visibility, isVisible);
                    signal = EPSVTG2GSwitchItem.Field12;
                    break;
                case 8:
                    configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField13Visibility, isVisible);
                    signal = EPSVTG2GSwitchItem.Field13;
                    break;
                case 9:
                    configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField14Visibility, isVisible);
                    signal = EPSVTG2GSwitchItem.Field14;
                    break;
                case 10:
                    configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GField15Visibility, isVisible);
                    signal = EPSVTG2GSwitchItem.Field15;
                    break;
            }

            // Runs for every field number. For an unmapped number the -1 check in Switch makes the
            // call do nothing, and the caller gets no error.
            Switch(signal, isVisible);
        }

        /// <summary>
        /// Uses the same 1 to 10 mapping as OnClickFieldVisibility but saves nothing. Numbers
        /// outside the range fall through to the -1 check in NextIndex.
        /// </summary>
        public void OnClickNextIndex(int fieldNumber)
        {
            var signal = (EPSVTG2GSwitchItem)(-1);

            // This is the same table as in OnClickFieldVisibility, so a new field has to be added
            // to both switches and to Initialize to stay consistent.
            switch (fieldNumber)
            {
                case 1:
                    signal = EPSVTG2GSwitchItem.Field6;
                    break;
                case 2:
                    signal = EPSVTG2GSwitchItem.Field7;
                    break;
                case 3:
                    signal = EPSVTG2GSwitchItem.Field8;
                    break;
                case 4:
                    signal = EPSVTG2GSwitchItem.Field9;
                    break;
                case 5:
                    signal = EPSVTG2GSwitchItem.Field10;
                    break;
                case 6:
                    signal = EPSVTG2GSwitchItem.Field11;
                    break;
                case 7:
                    signal = EPSVTG2GSwitchItem.Field12;
                    break;
                case 8:
                    signal = EPSVTG2GSwitchItem.Field13;
                    break;
                case 9:
                    signal = EPSVTG2GSwitchItem.Field14;
                    break;
                case 10:
                    signal = EPSVTG2GSwitchItem.Field15;
                    break;

            }
            // Nothing is written to the configuration on this path, so Initialize does not replay
            // the index step.
            NextIndex(signal);
        }      

        public void NextIndex(EPSVTG2GSwitchItem item)
        {
            // Skips the sentinel so an unmapped field number never reaches the device.
            if ((int)item != -1)
            {
                // The item is forwarded unchanged, and the device decides what stepping the index
                // means for it.
                m_EdePSVTG2G.NextIndex(item);
            }
        }

        /// <summary>
        /// Uses the same -1 guard as NextIndex. It only sends to the device, so calling it directly
        /// changes the visibility without saving it.
        /// </summary>
        public void Switch(EPSVTG2GSwitchItem item, bool isVisible)
        {
            if ((int)item != -1)
            {
                m_EdePSVTG2G.Switch(item, isVisible);
            }
        }

        public IServiceOSD ServiceOSD
        {
            get { return m_ServiceOSD; }
            set { m_ServiceOSD = value; }
        }

        public IServiceSystemData ServiceSystemData
        {
            get { return m_ServiceSystemData; }
            set { m_ServiceSystemData = value; }
        }


        public IViEdeConfigSecondLevelDialog View
        {
            get { return m_View; }
            // Any other view type becomes null here, and Initialize then does nothing.
            set { m_View = value as IViEdePSVTG2GConfigSecondLevelSystemData; }
        }

        public IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }


        /// <summary>
        /// If this is set to null, later clicks with a mapped field number throw
        /// NullReferenceException from Switch or NextIndex.
        /// </summary>
        public IEdePSVTG2G EdePSVTG2G
        {
            get { return m_EdePSVTG2G; }
            set { m_EdePSVTG2G = value; }
        }

        /// <summary>
        /// Raises CallConfigDetailDialog for the position settings. Nothing happens if no one is
        /// subscribed.
        /// </summary>
        public void OnClickConfigPositionSystemData()
        {
            if (CallConfigDetailDialog != null)
            {
                CallConfigDetailDialog(this, new EventArgs());
            }
        }
    }
}
