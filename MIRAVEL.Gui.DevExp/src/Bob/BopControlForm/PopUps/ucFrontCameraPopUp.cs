/*
 * Thin front-camera view. The view model pushes state in through the write-only properties, and
 * each one goes straight to the embedded light control or the video-source button. User input from
 * those two controls, wired in InitializeComponent, goes back as calls on ViewModel. The pop-up
 * manager assigned here is also passed down to both child controls.
 */
using System;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    public partial class ucFrontCameraPopUp : TouchpanelPopUpBase, IViBobFrontCamera
    {
        public ucFrontCameraPopUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter reaches the child controls, and InitializeComponent creates them, so it needs
        /// the constructor to have run first.
        /// </summary>
        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get { return m_PopUpMenuManager; }
            set
            {
                m_PopUpMenuManager = value;
                ucBpLightControl1.PopUpMenuPanelManager = m_PopUpMenuManager;
                cameraButtonFrontCameraVideoSource.PopUpMenuPanelManager = m_PopUpMenuManager;
            }
        }

        public bool PanelVisible { get; set; }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        public bool IsCameraActive
        {
            set { cameraButtonFrontCameraVideoSource.On = value; }
        }

        public int LightLevel
        {
            set { ucBpLightControl1.LightLevel = value; }
        }

        /// <summary>
        /// While this is null, the button click and all light events are ignored.
        /// </summary>
        public IVmBobFrontCamera ViewModel { private get; set; }

        private void cameraButtonFrontCameraVideoSource_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModel?.SwapFrontCamera();
        }

        private void ucBpLightControl1_OnLightLevelDecremented(object aSender, EventArgs aEventArgs)
        {
            ViewModel?.DecrementLightLevel();
        }

        private void ucBpLightControl1_OnLightLevelIncremented(object aSender, EventArgs aEventArgs)
        {
            ViewModel?.IncrementLightLevel();
        }

        /// <summary>
        /// Passes on the on/off state carried in the event argument, rather than toggling the
        /// light.
        /// </summary>
        private void ucBpLightControl1_OnLightSwitched(object aSender, bool aIsSwitchedOn)
        {
            ViewModel?.SwitchLightOn(aIsSwitchedOn);
        }

        public bool IsActiveButtonEnabled
        {
            set { cameraButtonFrontCameraVideoSource.Enabled = value; }
        }

        public bool IsLightingEnabled
        {
            set { ucBpLightControl1.Enabled = value; }
        }

        public bool IsLightOn
        {
            set { ucBpLightControl1.IsLightOn = value; }
        }
    }
}
