/*
 * Configuration panel for a MiniLitePro device. It holds joystick selectors for camera, Kra and
 * gamepad, touch-panel form options with monitor choice and a mouse restrictor, an auto-push
 * device status group, and an external winch display. The view model pushes state in through the
 * public properties, which write into the child controls. Those that would otherwise echo the
 * change back set m_Updating so the change handlers return early. User edits arrive as
 * child-control events and are forwarded to ViewModel cast to IVmMiniLiteProConfig; if the cast
 * fails they are dropped. MonitorCount must be set before MonitorForBpControlForm, because the
 * latter only accepts numbers within the current item count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Mask;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.Device;
using MIRAVEL.Gui.Interface.Bob.Device.MiniLitePro;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using Image = System.Drawing.Image;
using EDeviceStatus = MIRAVEL.Hardware.Interface.Common.EDeviceStatus;

namespace MIRAVEL.Gui.DevExp.Bob.Device.MiniLitePro
{
    public partial class ucMiniLiteProConfig : XtraUserControl, IViMiniLiteProConfig, IViMiniLiteConfigAutoPush
    {
        /// <summary>
        /// Shared list behind the camera and Kra selectors; GetOtherJoystick searches it when both
        /// selectors would point at the same joystick.
        /// </summary>
        private IList<JoystickInfo> m_Devices;
        /// <summary>
        /// Reported by the getter until the setter runs; the matching caption and text are only
        /// applied by the setter.
        /// </summary>
        private ELengthCounterImage m_EJoystickKraIconAndTextInConfigDialog = ELengthCounterImage.EJoystickCameraTraktor;
        /// <summary>
        /// True while code, not the user, changes a checkbox or the monitor combo, so their change
        /// handlers skip notifying the view model. The joystick setters do not use it.
        /// </summary>
        private bool m_Updating;
        private int m_MonitorCount;
        /// <summary>
        /// Zero-based index of the previously chosen monitor, -1 when none. It is kept so that a
        /// monitor switch can release the mouse restriction on the old monitor before applying it
        /// to the new one.
        /// </summary>
        private int m_ComboBoxMonitorLastSelectedIndex = -1;

       public ucMiniLiteProConfig()
       {
          InitializeComponent();
       }
       #region PopUp Dialog

        /// <summary>
        /// Popup dialog members are fixed answers: the panel can always be left, never closed or
        /// entered, and the lifecycle callbacks do no work.
        /// </summary>
        public bool CanLeave => true;

        public bool CanClose => false;

        public bool CanEnter => false;

        public bool StartShowing()
        {
            return true;
        }

        public bool StartHiding()
        {
            return true;
        }

        public bool Closing()
        {
            return true;
        }

        public void FinishedShowing()
        {
        }

        public void FinishedHiding()
        {
        }

        public string HeaderText => resMessageText.BOBHardwareDetailConfigHeadText;

        public Image HeaderImage => resEdeConfigImages.Config;

        public bool DisableHeader => false;

        public bool PreserveHeader => false;

        public string CloseTooltip => "";

        public Image EnterImage => null;

        public string EnterTooltip => "";

      #endregion // PopUp Dialog

        #region Implementation of IViMiniLiteProConfig

       /// <summary>
       /// The control itself serves as the ISynchronizeInvoke, so callers can marshal updates onto
       /// the UI thread that owns it.
       /// </summary>
       public ISynchronizeInvoke SynchronizingObject => this;

       /// <summary>
       /// Stored as the general dialog interface; every handler casts it to IVmMiniLiteProConfig
       /// and does nothing when that cast yields null.
       /// </summary>
       public IVmEdeDetailDialog ViewModel { get; set; }

        /// <summary>
        /// Write-only; the name is shown only in the header label.
        /// </summary>
        public string DeviceName
        {
            set => labelDeviceName.Text = value;
        }

        public IList<JoystickInfo> Devices
        {
            get => m_Devices;
            // The same list instance is handed to both the camera and Kra selectors; the gamepad
            // selector gets its own list through DevicesGamepad.
            set
            {
                m_Devices = value;
                ucJoystickDeviceConfigCamera.Devices = value;
                ucJoystickDeviceConfigKra.Devices = value;
            }
        }

        public IList<JoystickInfo> DevicesGamepad
        {
            set => ucJoystickDeviceConfigGamepad.Devices = value;
        }

        public JoystickInfo CurrentJoystickCamera
        {
            get => ucJoystickDeviceConfigCamera.CurrentDevice;
            // Re-checks the swap button after each assignment, including the reassignments done by
            // the change handlers and the swap button.
            set
            {
                ucJoystickDeviceConfigCamera.CurrentDevice = value;
                CheckSwapJoystickButtonEnabled();
            }
        }

        public JoystickInfo CurrentJoystickKra
        {
            get => ucJoystickDeviceConfigKra.CurrentDevice;
            set
            {
                ucJoystickDeviceConfigKra.CurrentDevice = value;
                CheckSwapJoystickButtonEnabled();
            }
        }

        public JoystickInfo CurrentJoystickGamepad
        {
            get => ucJoystickDeviceConfigGamepad.CurrentDevice;
            set => ucJoystickDeviceConfigGamepad.CurrentDevice = value;
        }

        public bool JoystickCameraActive
        {
            get => ucJoystickDeviceConfigCamera.Active;
            set  => ucJoystickDeviceConfigCamera.Active = value;
        }

        public bool JoystickKraActive
        {
            get => ucJoystickDeviceConfigKra.Active;
            set => ucJoystickDeviceConfigKra.Active = value;
        }

        public bool JoystickGamepadActive
        {
            get => ucJoystickDeviceConfigGamepad.Active;
            set  => ucJoystickDeviceConfigGamepad.Active = value;
        }

        /// <summary>
        /// User toggled use of the camera joystick; the selector's Active state is passed on
        /// unchanged.
        /// </summary>
        private void ucJoystickDeviceConfig1_CheckedChanged(object sender, EventArgs e)
        {
            (ViewModel as IVmMiniLiteProConfig)?.SetUseJoystickCamera(JoystickCameraActive);
        }

        /// <summary>
        /// Camera joystick changed by the user. The new choice is sent first. If the Kra selector
        /// is shown and now holds the same joystick, it is moved to another device. Example:
        /// Devices [A, B], camera picks A while Kra is A, so Kra becomes B and the view model is
        /// told. With only A present, Kra becomes null.
        /// </summary>
        private void ucJoystickDeviceConfig1_JoystickChanged(object sender, EventArgs e)
        {
            var lVmMiniLiteProConfig = ViewModel as IVmMiniLiteProConfig;
            if (lVmMiniLiteProConfig != null)
            {
                lVmMiniLiteProConfig.SetJoystickCamera(CurrentJoystickCamera);
            }

            // A hidden Kra selector is not reassigned, so a duplicate there is left alone.
            if (ucJoystickDeviceConfigKra.Visible)
            {
                if (CurrentJoystickCamera != null && CurrentJoystickCamera.Guid == CurrentJoystickKra?.Guid)
                {
                    var lNewJoystickInfoForTraktor = GetOtherJoystick(CurrentJoystickCamera.Guid);
                    CurrentJoystickKra = lNewJoystickInfoForTraktor;
                    if (lVmMiniLiteProConfig != null)
                    {
                        lVmMiniLiteProConfig.SetJoystickKra(lNewJoystickInfoForTraktor);
                    }
                }
            }
            CheckSwapJoystickButtonEnabled();
        }

        /// <summary>
        /// Kra counterpart of the camera handler. It runs without any visibility check, so the
        /// camera selector is reassigned whenever it matches the new Kra joystick.
        /// </summary>
        private void ucJoystickDeviceConfig2_JoystickChanged(object sender, EventArgs e)
        {
            var lVmMiniLiteProConfig = ViewModel as IVmMiniLiteProConfig;
            if (lVmMiniLiteProConfig != null)
            {
                lVmMiniLiteProConfig.SetJoystickKra(CurrentJoystickKra);
            }

            if (CurrentJoystickKra != null && CurrentJoystickCamera?.Guid == CurrentJoystickKra.Guid)
            {
                var lNewJoystickInfoForCamera = GetOtherJoystick(CurrentJoystickKra.Guid);
                CurrentJoystickCamera = lNewJoystickInfoForCamera;
                if (lVmMiniLiteProConfig != null)
                {
                    lVmMiniLiteProConfig.SetJoystickCamera(lNewJoystickInfoForCamera);
                }
            }
            CheckSwapJoystickButtonEnabled();
        }

        private void ucJoystickDeviceConfig2_CheckedChanged(object sender, EventArgs e)
        {
            (ViewModel as IVmMiniLiteProConfig)?.SetUseJoystickKra(JoystickKraActive);
        }
        #endregion

        /// <summary>
        /// Returns the first non-null device whose Guid differs from the given one, or null if
        /// there is none. Example: Devices [null, A, B] with A's Guid gives B.
        /// </summary>
        private JoystickInfo GetOtherJoystick(Guid aJoystickGuid)
        {
            JoystickInfo lRes = null;
            foreach (var lJoystickInfo in Devices)
            {
                if ((lJoystickInfo != null) && (lJoystickInfo.Guid != aJoystickGuid))
                {
                    lRes = lJoystickInfo;
                    break;
                }
            }
            return lRes;
        }

        #region Lengthcounter configuration dependencies

        /// <summary>
        /// Shows or hides the Kra panel and the swap button together. It also chooses the gamepad
        /// caption image, replacing any image set by JoystickKraIconAndTextInConfigDialog.
        /// </summary>
        public bool JoystickKraVisible
        {
            get => panelJoystickTraktor.Visible;
            set
            {
                panelJoystickTraktor.Visible = value;
                panelSwapJoysticks.Visible = value;

                groupGamepad.CaptionImage = value ? resImagesBob.gamepad_camera_tractor : resImagesBob.gamepad_camera;
            }
        }

        public bool JoystickGamepadVisible
        {
            get => panelJoystickGamepad.Visible;
            set => panelJoystickGamepad.Visible = value;
        }

        /// <summary>
        /// Only the two listed values change the Kra caption and text; any other value is just
        /// stored. The electric-push case also sets the gamepad caption, which a later
        /// JoystickKraVisible assignment overwrites.
        /// </summary>
        public ELengthCounterImage JoystickKraIconAndTextInConfigDialog
        {
            get => m_EJoystickKraIconAndTextInConfigDialog;
            set 
            {
                m_EJoystickKraIconAndTextInConfigDialog = value;

                switch (value)
                {
                    case ELengthCounterImage.EJoystickCameraTraktor:
                    {
                        groupJoystickKra.CaptionImage = resImagesBob.joystick_traktor;
                        groupJoystickKra.Text = resMessageText.JoystickConfig_TraktorTraktor;
                        break;
                    }
                    case ELengthCounterImage.EJoystickCameraElectricPush:
                    {
                        groupJoystickKra.CaptionImage = resImagesBob.joystick_Vortrieb;
                        groupJoystickKra.Text = resMessageText.JoystickConfig_TraktorElecticPush;
                        groupGamepad.CaptionImage = resImagesBob.gamepad_camera_autopush;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Swaps only when both selectors hold a joystick. Assigning through the properties
        /// re-checks the button, and the view model then receives both new assignments.
        /// </summary>
        private void simpleButtonSwapJoysticks_Click(object sender, EventArgs e)
        {
            var lJoystickCameraBackup = CurrentJoystickCamera;
            var lJoystickKraBackup = CurrentJoystickKra;

            if (lJoystickCameraBackup != null && lJoystickKraBackup != null)
            {
                CurrentJoystickCamera = lJoystickKraBackup;
                CurrentJoystickKra = lJoystickCameraBackup;

                if (ViewModel is IVmMiniLiteProConfig lVmMiniLiteProConfig)
                {
                    lVmMiniLiteProConfig.SetJoystickCamera(CurrentJoystickCamera);
                    lVmMiniLiteProConfig.SetJoystickKra(CurrentJoystickKra);
                }
            }
        }

        /// <summary>
        /// Enabled only for two distinct joysticks. Example: camera A, Kra B gives enabled; camera
        /// A, Kra A, or either one null, gives disabled.
        /// </summary>
        private void CheckSwapJoystickButtonEnabled()
        {
            simpleButtonSwapJoysticks.Enabled = (CurrentJoystickCamera != null)
                && (CurrentJoystickKra != null)
                && (CurrentJoystickCamera.Guid != CurrentJoystickKra.Guid);
        }

        /// <summary>
        /// Null-position clicks are forwarded per selector; each has its own view-model method.
        /// </summary>
        private void ucJoystickDeviceConfigKra_OnClickJoystickNullPosition(object sender, EventArgs e)
        {
            (ViewModel as IVmMiniLiteProConfig)?.OnClickJoystickKraNullPosition();
        }

        private void ucJoystickDeviceConfigCamera_OnClickJoystickNullPosition(object sender, EventArgs e)
        {
            (ViewModel as IVmMiniLiteProConfig)?.OnClickJoystickCameraNullPosition();
        }

        public bool BpControlFormConfigVisible
        {
            get => panelBpControlForm.Visible;
            set => panelBpControlForm.Visible = value;
        }

        /// <summary>
        /// The guard keeps a programmatic change from being reported back as a user choice.
        /// </summary>
        public bool BpControlFormWanted
        {
            get => checkEditTouchpanelWanted.Checked;
            set
            {
                m_Updating = true;
                checkEditTouchpanelWanted.Checked = value;
                m_Updating = false;
            }
        }

        /// <summary>
        /// Rebuilds the combo items as the numbers 1 to value. Example: 3 gives items 1, 2, 3; zero
        /// or a negative value leaves the list empty. The guard keeps clearing the items from
        /// triggering a monitor change.
        /// </summary>
        public int MonitorCount
        {
            get => m_MonitorCount;
            set
            {
                m_Updating = true;
                m_MonitorCount = value;
                comboBoxMonitor.Properties.Items.Clear();
                if (value > 0)
                {
                    for (var lIndex = 0; lIndex < value; lIndex++)
                    {
                        comboBoxMonitor.Properties.Items.Add(lIndex + 1);
                    }
                }
                m_Updating = false;
            }
        }

        /// <summary>
        /// The getter returns the zero-based combo index (-1 when nothing is selected), while the
        /// setter takes a one-based number. Example: with 3 items, setting 2 selects index 1, and
        /// reading back returns 1. Out-of-range values leave the selection unchanged.
        /// </summary>
        public int MonitorForBpControlForm
        {
            get => comboBoxMonitor.SelectedIndex;
            set
            {
                if (value <= comboBoxMonitor.Properties.Items.Count && value > 0)
                {
                    m_Updating = true;
                    comboBoxMonitor.SelectedIndex = value - 1;
                    m_Updating = false;
                }

                // Recorded even when the value was rejected, so the next user change releases
                // whatever monitor is currently selected.
                m_ComboBoxMonitorLastSelectedIndex = comboBoxMonitor.SelectedIndex;
            }
        }
       
        /// <summary>
        /// Forwards the user's choice, then re-evaluates the mouse restrictor, since it only
        /// applies while the touch-panel form is wanted.
        /// </summary>
        private void checkEditTouchpanelWanted_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating) return;

            if (ViewModel is IVmMiniLiteProConfig lVmMiniLiteProConfig)
            {
                lVmMiniLiteProConfig.OnBpControlFormWantedChecked(checkEditTouchpanelWanted.Checked);
                MouseRestrictorAction();
            }
        }

        /// <summary>
        /// The view model receives a one-based monitor number here. The mouse restrictor calls get
        /// zero-based indexes: the old one first, then the new one.
        /// </summary>
        private void comboBoxMonitor_SelectedValueChanged(object sender, EventArgs e)
        {
            if (m_Updating) return;
            (ViewModel as IVmMiniLiteProConfig)?.OnBpControlFormMonitorChanged(comboBoxMonitor.SelectedIndex + 1);
            
            MouseRestrictorComboBoxMonitorSelectedValueChanged(m_ComboBoxMonitorLastSelectedIndex, comboBoxMonitor.SelectedIndex);

            m_ComboBoxMonitorLastSelectedIndex = comboBoxMonitor.SelectedIndex;
        }

        /// <summary>
        /// Only acts when both the touch-panel form and the restrictor are on. The restriction is
        /// lifted from the previous monitor, then MouseRestrictorAction applies it to the newly
        /// selected one.
        /// </summary>
        private void MouseRestrictorComboBoxMonitorSelectedValueChanged(int aComboBoxMonitorLastSelectedIndex, int aComboBoxMonitorSelectedIndex)
        {
            if (ViewModel is IVmMiniLiteProConfig lVmConfig)
            {
                if (checkEditTouchpanelWanted.Checked && checkEditMouseRestrictor.Checked)
                {
                    //this one is changed to false, since now we don't need it anymore
                    lVmConfig.MouseRestrictorSetSelectedMonitorIsForMouseClosed(aComboBoxMonitorLastSelectedIndex, false);

                    MouseRestrictorAction();
                }
            }
        }

        public bool AutoPushRs232DeviceVisible
        {
            get => panelAutoPush.Visible;
            set => panelAutoPush.Visible = value;
        }

        public IViHardwareDevicesHardwareConfig ViewDevicesHardwareConfig => ucHardwareDevicesAutoPush;

        /// <summary>
        /// Also shows or hides the Kra joystick panel to match aActive. When inactive, the disabled
        /// image is used whatever the status. Status values not listed leave the previous image in
        /// place.
        /// </summary>
        public void UpdateAutoPushStatusImage(bool aActive, EDeviceStatus aDeviceStatus)
        {
            JoystickKraVisible = aActive;

            if (!aActive)
            {
                groupControlAutoPush.CaptionImage = resImagesBob.VortriebDisabled;
                return;
            }

            switch (aDeviceStatus)
            {
                case EDeviceStatus.DISCONNECTED:
                    groupControlAutoPush.CaptionImage = resImagesBob.VortriebError;
                    break;
                case EDeviceStatus.CONNECTED_BUT_WITHOUT_HARDWARE:
                    groupControlAutoPush.CaptionImage = resImagesBob.Vortrieb;
                    break;
                case EDeviceStatus.WAITING_FOR_ANSWER:
                    groupControlAutoPush.CaptionImage = resImagesBob.VortriebError;
                    break;
            }
        }

        private void ucHardwareDevicesAutoPush_OnDeviceStatusChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The names are crossed: a checked right checkbox maps to CAMERA_AND_WINCH_CONTROLS_LEFT.
        /// Setting any other enum value leaves both boxes unchecked.
        /// </summary>
        public ETouchPanelControlsArrangement TouchPanelCameraAndWinchControlsArrangement
        {
            get => CameraControlArrangeSelectionToEnumValue();
            set
            {
                m_Updating = true;
                ucCheckBoxCameraTouchRight.Checked = value == ETouchPanelControlsArrangement.CAMERA_AND_WINCH_CONTROLS_LEFT;
                ucCheckBoxCameraTouchLeft.Checked =  value == ETouchPanelControlsArrangement.CAMERA_AND_WINCH_CONTROLS_RIGHT;
                m_Updating = false;
            }
        }

        /// <summary>
        /// Notifies the view model, then mirrors the opposite state into the left box under the
        /// guard, so the two boxes end up opposite.
        /// </summary>
        private void ucCheckBoxCameraTouchRight_CheckedChanged(object aSender, EventArgs aEventArgs)
        {
            if (m_Updating) return;
            (ViewModel as IVmMiniLiteProConfig)
                ?.OnBpControlFormCameraAndWinchArragementChanged(CameraControlArrangeSelectionToEnumValue());
            m_Updating = true;
            ucCheckBoxCameraTouchLeft.Checked = !ucCheckBoxCameraTouchRight.Checked;
            m_Updating = false;
        }

        /// <summary>
        /// Sets the right box without the guard, so the right box's handler runs and is the one
        /// that notifies the view model.
        /// </summary>
        private void ucCheckBoxCameraTouchLeft_CheckedChanged(object aSender, EventArgs aEventArgs)
        {
            if (m_Updating) return;
            ucCheckBoxCameraTouchRight.Checked = !ucCheckBoxCameraTouchLeft.Checked;
        }

        /// <summary>
        /// Reads only the right checkbox; the left box's state does not affect the result.
        /// </summary>
        private ETouchPanelControlsArrangement CameraControlArrangeSelectionToEnumValue()
        {
            if (ucCheckBoxCameraTouchRight.Checked)
            {
                return ETouchPanelControlsArrangement.CAMERA_AND_WINCH_CONTROLS_LEFT;
            }
            return ETouchPanelControlsArrangement.CAMERA_AND_WINCH_CONTROLS_RIGHT;
        }

        /// <summary>
        /// Gamepad handlers forward straight to the view model, without the duplicate and swap
        /// logic used for camera and Kra.
        /// </summary>
        private void ucJoystickDeviceConfigGamepad_UseJoystickChanged(object sender, EventArgs e)
        {
            (ViewModel as IVmMiniLiteProConfig)?.SetUseJoystickGamepad(JoystickGamepadActive);
        }


        public IViExternalWinchDisplay ExternalWinchDisplayView => ucExternWinchDisplay1;

        public bool IsExternWinchDisplayControlVisible
        {
            get =>   panelExternWinchDisplay.Visible;
            set => panelExternWinchDisplay.Visible = value;
        }

        #endregion // Lengthcounter configuration dependencies

        private void ucJoystickDeviceConfigGamepad_JoystickChanged(object sender, EventArgs e)
        {
            (ViewModel as IVmMiniLiteProConfig)?.SetJoystickGamepad(CurrentJoystickGamepad);
        }

        private void ucJoystickDeviceConfigGamepad_OnClickJoystickNullPosition(object sender, EventArgs e)
        {
            (ViewModel as IVmMiniLiteProConfig)?.OnClickJoystickGamepadNullPosition();
        }

        /// <summary>
        /// The user toggled the restrictor; whether it takes effect is decided in
        /// MouseRestrictorAction.
        /// </summary>
        private void checkEditMouseRestrictor_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating) return;

            MouseRestrictorAction();
        }

        /// <summary>
        /// Sets the checkbox without running MouseRestrictorAction or informing the view model.
        /// </summary>
        public void MouseRestrictorSetMonitorIsRestricted(bool aValue)
        {
            m_Updating = true;
            checkEditMouseRestrictor.Checked = aValue;
            m_Updating = false;
        }

        /// <summary>
        /// The restriction is wanted only when both the touch-panel form and the restrictor are
        /// checked. If enabling it and the selected monitor is in use by the application, the
        /// helper unchecks the box and nothing is sent. Otherwise the view model gets the
        /// zero-based index and the desired state.
        /// </summary>
        private void MouseRestrictorAction()
        {
            var lNewShowMouseRestrictor = checkEditTouchpanelWanted.Checked && checkEditMouseRestrictor.Checked;

            if (lNewShowMouseRestrictor && MouseRestrictorIsSelectedMoinitorUsedFromApplicationDoNotActivate())
            {
                return;
            }

            (ViewModel as IVmMiniLiteProConfig)?.MouseRestrictorSetSelectedMonitorIsForMouseClosed(comboBoxMonitor.SelectedIndex, lNewShowMouseRestrictor);
        }

        /// <summary>
        /// Returns true, after silently unchecking the restrictor, when the view model reports the
        /// selected monitor in use. It returns false when there is no suitable view model or the
        /// box is not checked.
        /// </summary>
        private bool MouseRestrictorIsSelectedMoinitorUsedFromApplicationDoNotActivate()
        {
            if (!(ViewModel is IVmMiniLiteProConfig lVmConfig))
            {
                return false;
            }
            
            // monitor id which was selected already
            var lMonitorIndex = comboBoxMonitor.SelectedIndex;

            if (checkEditMouseRestrictor.Checked && lVmConfig.IsSelectedMonitorUsedFromApplication(lMonitorIndex))
            {
                m_Updating = true;
                checkEditMouseRestrictor.Checked = false;
                m_Updating = false;
                return true;
            }

            return false;
        }
    }
}
