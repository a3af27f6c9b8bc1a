/*
 * Builds the rear-camera pop-up as one vertical container of four items: a panel with the name
 * label, the camera toggle button, a panel holding the light control, and the video-source button.
 * Buttons and light control pass user actions to the view model through null-conditional calls, so
 * nothing happens while none is attached. State comes back through the interface setters, which
 * only change the child controls. The menu manager given to the pop-up is handed on to each
 * interactive child. The height is recomputed from the container on PreparePopUp and on EndUpdate.
 */
using System;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    /// <summary>
    /// Pop-up of the rear camera: camera name, camera on/off, lighting and the switch of the video
    /// source between rear and lateral camera. Every click goes to the view model, which sets the
    /// new states back.
    /// </summary>
    public class ucRearCameraPopUp : TouchpanelPopUpBase, IViBobRearCamera
    {
        private readonly CameraButtonContainer cameraButtonContainer1 = new CameraButtonContainer { VerticalAlignment = true, Dock = System.Windows.Forms.DockStyle.Fill };
        private readonly DevExpress.XtraEditors.LabelControl labelRearCamera = new DevExpress.XtraEditors.LabelControl();
        private readonly CameraButton cameraButtonRearCamera = new CameraButton { ButtonImage = resBopControl.RearCamera, ButtonOrder = 20 };
        /// <summary>
        /// Only the light panel sets ButtonSeperator.
        /// </summary>
        private readonly CameraPanel cameraPanelLight = new CameraPanel { ButtonOrder = 30, ButtonSeperator = true };
        private readonly ucBpLightControl ucBpLightControl1 = new ucBpLightControl();
        private readonly CameraButtonWithText cameraButtonRearCameraVideoSource = new CameraButtonWithText { ButtonImage = resBopControl.TractorCameraIsVideoSource, ButtonOrder = 40 };
        private IPopUpMenuPanelManager m_PopUpMenuManager;
        /// <summary>
        /// The field starts as RearCameraOff, but the button's On flag is written only by the
        /// RearCameraState setter, so the two match only after the first assignment.
        /// </summary>
        private ERearButtonState m_RearCameraState = ERearButtonState.RearCameraOff;

        public ucRearCameraPopUp()
        {
            // The name panel is held only through the container's control list. The four items get
            // ButtonOrder 10, 20, 30 and 40, in the same order as they are added.
            var cameraPanelName = new CameraPanel { ButtonOrder = 10 };
            cameraPanelName.Controls.Add(labelRearCamera);
            cameraPanelLight.Controls.Add(ucBpLightControl1);
            cameraButtonContainer1.Controls.AddRange(new System.Windows.Forms.Control[] { cameraPanelName, cameraButtonRearCamera, cameraPanelLight, cameraButtonRearCameraVideoSource });
            Controls.Add(cameraButtonContainer1);
            Name = "ucRearCameraPopUp";

            cameraButtonRearCamera.OnFingerDownOrMouseClick += (aSender, aEventArgs) => ViewModelRearCamera?.OnRearCameraClick();
            cameraButtonRearCameraVideoSource.OnFingerDownOrMouseClick += (aSender, aEventArgs) => ViewModelRearCamera?.SwitchBetweenRearAndLateralCamera();
            // The light switch passes its new on/off value as the event argument. Increment and
            // decrement pass none and leave the step size to the view model.
            ucBpLightControl1.OnLightSwitched += (aSender, aIsLightOn) => ViewModelRearCamera?.SwitchLightOn(aIsLightOn);
            ucBpLightControl1.OnLightLevelIncremented += (aSender, aEventArgs) => ViewModelRearCamera?.IncrementLight();
            ucBpLightControl1.OnLightLevelDecremented += (aSender, aEventArgs) => ViewModelRearCamera?.DecrementLight();
        }

        protected override void RecalculateControlDimensions()
        {
            cameraButtonContainer1.CalculatePanelWidth();
            // Width is calculated before the height is taken, and the pop-up height is the
            // container height plus 3 pixels.
            this.Height = cameraButtonContainer1.Height + 3;
            base.RecalculateControlDimensions();
        }

        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get { return m_PopUpMenuManager; }
            // The same manager goes to the light control and both buttons. The name label and the
            // light panel get none, and changing the manager later reaches all three children.
            set
            {
                m_PopUpMenuManager = value;
                ucBpLightControl1.PopUpMenuPanelManager = value;
                cameraButtonRearCamera.PopUpMenuPanelManager = value;
                cameraButtonRearCameraVideoSource.PopUpMenuPanelManager = value;
            }
        }

        public override void PreparePopUp()
        {
            base.PreparePopUp();
            RecalculateControlDimensions();
        }

        public IVmBobRearCamera ViewModelRearCamera { get; set; }

        public bool PanelVisible { get; set; }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            RecalculateControlDimensions();
        }

        /// <summary>
        /// The button shows "on" for every state in which the rear camera itself is switched on,
        /// whatever its mode.
        /// </summary>
        public ERearButtonState RearCameraState
        {
            get { return m_RearCameraState; }
            set
            {
                m_RearCameraState = value;
                // Any other value, including RearCameraOff, turns the button off. The exact state
                // stays in the field, so the getter returns what was set. For example, ManualOn
                // gives On true, while RearCameraOff gives On false.
                cameraButtonRearCamera.On = value == ERearButtonState.RearCameraOn || value == ERearButtonState.ManualOn
                    || value == ERearButtonState.AutoReverseModeOn || value == ERearButtonState.AutoVideoModeOn
                    || value == ERearButtonState.RearCameraAutomaticOnCameraOn || value == ERearButtonState.RearCameraAutomaticAtStoppedRecordingOnCameraOn
                    || value == ERearButtonState.RearCameraOnWithAnalogMotionDetection || value == ERearButtonState.RearCameraOnWithAutomaticLight;
            }
        }

        public bool RearCameraVisible
        {
            get { return cameraButtonRearCamera.CameraButtonVisible; }
            set { cameraButtonRearCamera.CameraButtonVisible = value; }
        }

        /// <summary>
        /// These setters are write-only and keep no copy here; each value goes straight to the
        /// light control or the label and cannot be read back from the pop-up.
        /// </summary>
        public bool IsLightControlEnabled { set { ucBpLightControl1.Enabled = value; } }

        public int RearCameraLightLevel { set { ucBpLightControl1.LightLevel = value; } }

        public bool IsLightOn { set { ucBpLightControl1.IsLightOn = value; } }

        public string CameraName { set { labelRearCamera.Text = value; } }

        /// <summary>
        /// Unlike RearCameraState, this property and RearCameraVideoSourceVisible read their value
        /// back from the button itself.
        /// </summary>
        public bool IsRearCameraVideoSource
        {
            get { return cameraButtonRearCameraVideoSource.On; }
            set { cameraButtonRearCameraVideoSource.On = value; }
        }

        public bool RearCameraVideoSourceVisible
        {
            get { return cameraButtonRearCameraVideoSource.CameraButtonVisible; }
            set { cameraButtonRearCameraVideoSource.CameraButtonVisible = value; }
        }
    }
}
