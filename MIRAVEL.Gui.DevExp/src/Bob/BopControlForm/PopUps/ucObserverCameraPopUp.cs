/*
 * Touch-panel pop-up for an observer camera that sends shutter, focus, light and video-source
 * presses to ViewModelObserverCamera and takes display state back through mostly write-only
 * properties. Each press handler calls the view model only when one is assigned, so presses made
 * before that do nothing. The pop-up's height follows its button container and is recalculated in
 * PreparePopUp and EndUpdate. Assigning PopUpMenuPanelManagingControl passes the same manager on
 * to the child controls.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    public partial class ucObserverCameraPopUp : TouchpanelPopUpBase, IViBobObserverCamera
    {
        /// <summary>
        /// Backing field for PopUpMenuPanelManagingControl; it stays null until a manager is
        /// assigned.
        /// </summary>
        IPopUpMenuPanelManager m_PopUpMenuManager;

        public ucObserverCameraPopUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes the pop-up to its button container: the container's panel width is calculated,
        /// then the pop-up height becomes the container height plus a 3-pixel border (a height of
        /// 120 gives 123), and only then does the base class recalculate.
        /// </summary>
        protected override void RecalculateControlDimensions()
        {
            var temp_PanelMinimumSizeBorder = 3;
            cameraButtonContainer1.CalculatePanelWidth();
            this.Height = cameraButtonContainer1.Height + temp_PanelMinimumSizeBorder;
            base.RecalculateControlDimensions();
        }

        public IVmBobObserverCamera ViewModelObserverCamera { get; set; }

        public bool PanelVisible { get; set; }

        public void BeginUpdate()
        {
        }
        
        public void EndUpdate()
        {
            // Re-sizing here lets changes made during the update, such as the visibility setters
            // below showing or hiding panels, reach the pop-up's height.
            RecalculateControlDimensions();
        }

        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get
            {
                return m_PopUpMenuManager;
            }
            set
            {
                // Assigning the same manager again does nothing; a different one, null included,
                // is handed to the light control and the camera buttons below so they share it.
                if (m_PopUpMenuManager != value)
                {
                    m_PopUpMenuManager = value;
                    ucBpLightControl1.PopUpMenuPanelManager = m_PopUpMenuManager;
                    cameraButtonFocusMinus.PopUpMenuPanelManager = m_PopUpMenuManager;
                    cameraButtonFocusPlus.PopUpMenuPanelManager = m_PopUpMenuManager;
                    cameraButtonShutterMinus.PopUpMenuPanelManager = m_PopUpMenuManager;
                    cameraButtonShutterPlus.PopUpMenuPanelManager = m_PopUpMenuManager;
                    cameraButtonObserverCameraVideoSource.PopUpMenuPanelManager = m_PopUpMenuManager;
                }
            }
        }

        public override void PreparePopUp()
        {
            // Base preparation runs first, then the size is recalculated.
            base.PreparePopUp();
            this.RecalculateControlDimensions();
        }

        /// <summary>
        /// The reported on/off state is not passed on; the view model's on/off handler is called
        /// instead.
        /// </summary>
        private void ucBpLightControl1_OnLightSwitched(object aSender, bool aIsLightOn)
        {
            ViewModelObserverCamera?.OnClickObserverCameraLightOnOff();
        }

        private void ucBpLightControl1_OnLightLevelDecremented(object aSender, EventArgs aEventArgs)
        {
            ViewModelObserverCamera?.DecrementLight();
        }

        private void ucBpLightControl1_OnLightLevelIncremented(object aSender, EventArgs aEventArgs)
        {
            ViewModelObserverCamera?.IncrementLight();
        }

        public int LightLevel
        {
            set
            {
                ucBpLightControl1.LightLevel = value;
            }
        }

        public bool IsLightOn
        {
            set
            {
                ucBpLightControl1.IsLightOn = value;
            }
        }

        public bool IsLightVisible
        {
            set
            {
                // Both flags are set together so the panel's CameraButtonVisible flag always
                // matches its Visible state.
                cameraPanelLight.CameraButtonVisible = value;
                cameraPanelLight.Visible = value;
            }
        }

        private void cameraButtonFocusMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelObserverCamera?.SetFocusMinus();
        }

        private void cameraButtonFocusPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelObserverCamera?.SetFocusPlus();
        }

        public bool IsFocusVisible
        {
            set
            {
                cameraPanelFocus.Visible = value;
                cameraPanelFocus.CameraButtonVisible = value;
            }
        }
        public string CameraName
        {
            set
            {
                labelObserverCamera.Text = value;
            }
        }


        /// <summary>
        /// Enabling acts on the light control only, while IsLightVisible acts on the panel around
        /// it.
        /// </summary>
        public bool IsLightingEnabled
        {
            set
            {
                ucBpLightControl1.Enabled = value;
            }
        }

        public bool IsFocusEnabled
        {
            set
            {
                cameraPanelFocus.Enabled = value;
            }
        }

        /// <summary>
        /// The only readable state here: it reports the button's On flag, which a press does not
        /// set directly; the view model switches sources and can set it back through this property.
        /// </summary>
        public bool IsObserverCameraVideoSource
        {
            get
            {
                return cameraButtonObserverCameraVideoSource.On;
            }
            set
            {
                cameraButtonObserverCameraVideoSource.On = value;
            }
        }

        private void cameraButtonObserverCameraVideoSource_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            ViewModelObserverCamera?.SwitchBetweenObserverAndLateralCamera();
        }

        public bool IsShutterVisible
        {
            set
            {
                cameraPanelShutter.Visible = value;
                cameraPanelShutter.CameraButtonVisible = value;
            }
        }

        public bool IsShutterEnabled
        {
            set
            {
                cameraPanelShutter.Enabled = value;
            }
        }

        private void cameraButtonShutterMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelObserverCamera?.DecreaseShutter();
        }

        private void cameraButtonShutterPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelObserverCamera?. IncreaseShutter();
        }

        private void cameraButtonShutterDefault_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelObserverCamera?.SetShutterDefault();
        }
    }
}
