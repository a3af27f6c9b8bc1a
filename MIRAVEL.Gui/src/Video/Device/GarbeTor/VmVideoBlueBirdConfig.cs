/*
 * View model for a camera device's configuration dialog that shows the device status, edits its IP
 * address, runs a firmware update and triggers a reboot. The VideoDevice setter moves the
 * heartbeat and device-status subscriptions from the old device to the new one. Each of those
 * events, like Initialize, calls UpdateState to refresh the status text and button enablement.
 * View must be set before VideoDevice or Initialize, and the device must implement
 * IAsBlueBirdConfig, because UpdateState uses both fields unchecked.
 */
using System;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;
using System.Net;
using MIRAVEL.Facade.Interface.Dialogs;

namespace MIRAVEL.Gui.Video.Device.GarbeTor
{
    public class VmVideoBlueBirdConfig : IVmVideoBlueBirdConfig
    {
        public IVideoDeviceBase VideoDevice
        {
            // A device that does not implement IAsBlueBirdConfig is stored as null, so it reads
            // back as null here.
            get { return m_AsBlueBirdConfig as IVideoDeviceBase; }
            set
            {
                if (m_AsBlueBirdConfig != null)
                {
                   // Detaching from the previous device first stops its events from updating this
                   // view after the swap.
                   m_AsBlueBirdConfig.OnHeartBeatStateChanged -= AsBlueBirdConfigOnHeartBeatStateChanged;
                    ((IVideoDeviceBase)m_AsBlueBirdConfig).OnDeviceStatusChanged -= VideoDeviceOnDeviceStatusChanged; 
                }

                m_AsBlueBirdConfig = value as IAsBlueBirdConfig;

                if (m_AsBlueBirdConfig != null)
                {
                    m_AsBlueBirdConfig.OnHeartBeatStateChanged += AsBlueBirdConfigOnHeartBeatStateChanged;
                    ((IVideoDeviceBase)m_AsBlueBirdConfig).OnDeviceStatusChanged += VideoDeviceOnDeviceStatusChanged;    
                }

                UpdateState();
            }
        }

        public IViVideoDetailDialog View
        {
            get { return m_ViewBlueBirdConfig; }
            set { m_ViewBlueBirdConfig = value as IViVideoBlueBirdConfig; }
        }


        private IAsBlueBirdConfig m_AsBlueBirdConfig;
        private IViVideoBlueBirdConfig m_ViewBlueBirdConfig;
        public bool CanLeave { get; private set; }

        public void Initialize()
        {
            // The view is filled from the device, so the device's current address is the first
            // value shown.
            m_ViewBlueBirdConfig.IpAddress = m_AsBlueBirdConfig.IpAddress;
            
            m_ViewBlueBirdConfig.FwUpdateInstructionText = resMessageText.FwUpdateInstruction;

            UpdateState();
        }

        private void VideoDeviceOnDeviceStatusChanged(object aSender, EventArgs aE)
        {
            UpdateState();
        }

        private void AsBlueBirdConfigOnHeartBeatStateChanged(object aSender, EventArgs aE)
        {
            UpdateState();
        }

        public void OnVideoNormChanged(EVideoNorm aVideoNorm)
        {
           
        }

        public void OnIpAddressChanged(string aIpAdddress)
        {
            IPAddress tmpIPAddress;
            if (IPAddress.TryParse(aIpAdddress, out tmpIPAddress))            
            {
                m_AsBlueBirdConfig.IpAddress = aIpAdddress;
                m_ViewBlueBirdConfig.IpAddress = m_AsBlueBirdConfig.IpAddress;
            }
            else
            {
                MessageDialog.Instance.ShowMessageBox(EDlgIcons.Warning, resMessageText.EnterValidIp, resMessageText.Invalid_Ip, EMessageDialogButtons.OK);
                m_ViewBlueBirdConfig.IpAddress = m_AsBlueBirdConfig.IpAddress;
            }
        }

        public void OnUpdateFirmware()
        {
            // CanLeave reads true while the file dialog and the update run, and it is set back to
            // false when the method finishes.
            CanLeave = true;

            m_ViewBlueBirdConfig.FwUpdateInstructionText = resMessageText.SelectFwFile;
            var lInitialPath = @"c:\";
            var lfileDialog = OpenFileDialog.GetInstance();
            lfileDialog.Filter = resMessageText.BluebirdFirmwarefile + " (*swu)|*.swu";
            string lFile = lfileDialog.ShowFileDialog(resMessageText.SelectFwFile,lInitialPath);
            try
            {
                // An empty path, as when the dialog is cancelled, restores the default
                // instruction. A failed update appends the device's error text on a new line,
                // while an exception shows only the generic error text.
                if (!string.IsNullOrEmpty(lFile))
                {
                    m_ViewBlueBirdConfig.FwUpdateInstructionText = resMessageText.PleaseWaitDontSwitchOff;
                    string lErrorMessage;
                    if (m_AsBlueBirdConfig.UpdateFirmware(lFile, out lErrorMessage))
                    {
                        m_ViewBlueBirdConfig.FwUpdateInstructionText = resMessageText.PleaseRestartSoftware;
                    }
                    else
                    {
                        m_ViewBlueBirdConfig.FwUpdateInstructionText = resMessageText.AnErrorOccured + "\n" + lErrorMessage;
                    }
                }
                else
                {
                    m_ViewBlueBirdConfig.FwUpdateInstructionText = resMessageText.FwUpdateInstruction;
                }
            }
            catch
            {
                m_ViewBlueBirdConfig.FwUpdateInstructionText = resMessageText.AnErrorOccured;
            }

            CanLeave = false;
        }

        private void UpdateState()
        {
            // There are three outcomes. Maintenance unavailable shows DeviceNotFound and disables
            // the reboot and firmware buttons. Otherwise the buttons are enabled, and the text is
            // Ok with a heartbeat or BootingOrError without one.
            if (!m_AsBlueBirdConfig.BluebirdMaintenanceAvailable)
            {
                m_ViewBlueBirdConfig.State = resMessageText.DeviceNotFound;
                m_ViewBlueBirdConfig.EnableRebootAndFwUpdateButton = false;
                return;
            }

            m_ViewBlueBirdConfig.EnableRebootAndFwUpdateButton = true;

            if (m_AsBlueBirdConfig.HeartBeatState)
            {
                m_ViewBlueBirdConfig.State = resMessageText.Ok;
            }
            else
            {
                m_ViewBlueBirdConfig.State = resMessageText.BootingOrError;
            }
        }

        public void Reboot()
        {
            var lMessageBoxResult = MessageDialog.Instance.ShowMessageBox(EDlgIcons.Question, resMessageText.RebootBluebird, resMessageText.RebootButtonText, EMessageDialogButtons.YesNo);
            // Only a Yes answer reboots; No leaves the device untouched.
            if (lMessageBoxResult == EDialogResult.Yes)
            {
                m_AsBlueBirdConfig.Reboot();    
            }
        }
    }
}
