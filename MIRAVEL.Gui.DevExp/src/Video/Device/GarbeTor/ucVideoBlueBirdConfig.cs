/*
 * Shows a video device's IP address, status text and firmware-update instructions, and passes user
 * actions to the view model cast to IVmVideoBlueBirdConfig: IP edits, firmware-update clicks and
 * reboot clicks. The IpAddress setter raises m_Initialising, so that value changes the code makes
 * itself are not sent back as user edits. State and EnableRebootAndFwUpdateButton may be set from
 * any thread, because they move themselves onto the UI thread before touching controls.
 */
#region using ---
using System;
using System.Drawing;
using System.Windows.Forms;

using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Gui.Interface.Common;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
#endregion

namespace MIRAVEL.Gui.DevExp.Video.Device.GarbeTor
{
    public partial class ucVideoBlueBirdConfig : DevExpress.XtraEditors.XtraUserControl, IViVideoBlueBirdConfig, IScrollablePage
    {
        private IVmVideoDetailDialog m_ViewModel;
        /// <summary>
        /// True only while the IpAddress setter assigns the textbox value. The change handlers
        /// check it, so the view model is never told about a value it just pushed in.
        /// </summary>
        private Boolean m_Initialising = false;
        /// <summary>
        /// Set when the virtual keyboard button is clicked. The next user value change forwards the
        /// IP once and clears the flag. Typed edits are forwarded only on Return.
        /// </summary>
        private bool m_VirtualKeyboardOpened = false;

        public ucVideoBlueBirdConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// the viewmodel
        /// </summary>
        public IVmVideoDetailDialog ViewModel
        {
            get { return m_ViewModel; }
            set { m_ViewModel = value; }
        }

        #region IScrollablePage ---------------------------------------

        public string HeaderText { get { return resMessageText.HardwareDetailConfigHeadText; } }

        public Image HeaderImage { get { return resPicturesVideo.LiveivideoConfig; } }

        public Boolean DisableHeader { get { return false; } }
        public Boolean PreserveHeader { get { return false; } }

        public string CloseTooltip { get { return ""; } }

        public Image EnterImage { get { return null; } }

        public string EnterTooltip { get { return ""; } }

        /// <summary>
        /// Needs ViewModel to be set and to implement IVmVideoBlueBirdConfig. The result is read
        /// straight from the cast, with no null-conditional.
        /// </summary>
        public bool CanLeave { get { return !((IVmVideoBlueBirdConfig)ViewModel).CanLeave; } }

        public bool CanClose { get { return false; } }

        public bool CanEnter { get { return false; } }

        public Boolean StartShowing()
        {
            return true;
        }

        public Boolean StartHiding()
        {
            return true;
        }

        public Boolean Closing()
        {
            return true;
        }

        public void FinishedShowing()
        {
        }

        public void FinishedHiding()
        {
        }

        #endregion

        #region IVideoBlueBirdConfig ---------------------------------------

        public string IpAddress 
        { 
            get => (string)iPAddress_dxVerySimpleTextbox.EditValue; 
            set 
            { 
                m_Initialising = true; 
                iPAddress_dxVerySimpleTextbox.EditValue = value; 
                m_Initialising = false; 
            } 
        }

        public string FwUpdateInstructionText { set { fWUpdateInstruction_labelControl.Text = value; } }

        #endregion

        #region Event Handlers -----------------------------------------------
        private void iPAddress_dxVerySimpleTextbox_EditControl_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_Initialising)
            {
                // One-shot: after a keyboard entry fires a change, later changes do nothing until
                // the keyboard is opened again.
                if (m_VirtualKeyboardOpened)
                {
                    m_VirtualKeyboardOpened = false;
                    ((IVmVideoBlueBirdConfig)ViewModel)?.OnIpAddressChanged((string)iPAddress_dxVerySimpleTextbox.EditValue);
                }
            }
        }

        private void iPAddress_dxVerySimpleTextbox_EditControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!m_Initialising)
                {
                    ((IVmVideoBlueBirdConfig)ViewModel)?.OnIpAddressChanged((string)iPAddress_dxVerySimpleTextbox.EditValue);
                }
            }
        }

        private bool iPAddress_dxVerySimpleTextbox_ButtonVirtualKeyboardClick(object sender, EventArgs e)
        {
            m_VirtualKeyboardOpened = true;
            return true;
        }

        private void updateFirmware_simpleButton_Click(object sender, EventArgs e)
        {
            ((IVmVideoBlueBirdConfig)ViewModel)?.OnUpdateFirmware();
        }

        private void reboot_simpleButton_Click(object sender, EventArgs e)
        {
            ((IVmVideoBlueBirdConfig)ViewModel)?.Reboot();
        }
        #endregion

        public string State
        {
            set
            {
                // Invoke runs the setter again on the UI thread and blocks the caller until it
                // finishes. The return stops the direct assignment on the worker thread.
                if (InvokeRequired) { this.Invoke((MethodInvoker)delegate { State = value;}); return; }
                status_dxVerySimpleTextbox.EditValue = value;
            }
        }

        public bool EnableRebootAndFwUpdateButton
        {
            set
            {
                // Same marshalling as State. One value drives both buttons, so reboot and firmware
                // update are always enabled or disabled together.
                if (InvokeRequired) { this.Invoke((MethodInvoker)delegate { EnableRebootAndFwUpdateButton = value; }); return; }
                reboot_simpleButton.Enabled = value;
                updateFirmware_simpleButton.Enabled = value;
            }
        }
    }
}
