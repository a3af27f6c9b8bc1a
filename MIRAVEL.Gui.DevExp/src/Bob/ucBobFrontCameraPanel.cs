/*
 * Shows three buttons for a front camera light (increase, toggle, decrease) in a
 * CameraButtonContainer and forwards presses to the IVmBobFrontCamera view model. State comes back
 * through properties: LightLevel picks the toggle button's image, and IsLightOn is remembered so
 * the toggle can ask for the opposite state. Size, alignment and EndUpdate changes run
 * CalculatePanelWidth, which re-lays out the container and raises OnPanelWidthChanged outside the
 * designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public class ucBobFrontCameraPanel : HandledViewBase,
                                                 IViBobFrontCameraPanel
    {
        #region Controls

        private IContainer components;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraButton cameraButtonDecrease;
        private CameraButton cameraButtonIncrease;
        private CameraButton cameraButtonSwitchLight;

        #endregion

        #region Events

        public event EventHandler OnPanelWidthChanged;

        #endregion

        #region CTor

        public ucBobFrontCameraPanel()
        {
            InitializeComponent();
        }

        #endregion

      
        #region Public Properties

        public bool HasVisibleElements
        {
            get
            {
                return cameraButtonContainer1.HasVisibleElements;
            }
        }

        /// <summary>
        /// Receives every button press; while it is null, presses are ignored.
        /// </summary>
        public IVmBobFrontCamera ViewModel { get; set; }
       
     
       


        #endregion
        #region IViBobCameraPanel
          public void HidePopUps()
        {
      }

        public bool VerticalAlignment
        {
            get { return cameraButtonContainer1.VerticalAlignment; } 
            set 
            {
                // Switching orientation changes the container's layout, so the width is
                // recalculated and listeners are notified.
                cameraButtonContainer1.VerticalAlignment = value;
                CalculatePanelWidth();
            }
        }
        #endregion

        #region IViPanel

        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        public bool PanelVisible { get; set; }

        public void BeginUpdate()
        {
    }

        public void EndUpdate()
        {
            CalculatePanelWidth();
        }

        #endregion

        private void CalculatePanelWidth()
        {
            cameraButtonContainer1.CalculatePanelWidth();
            if (!DesignMode)
            {
                EventHandler handler = OnPanelWidthChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// These three are stored only; nothing in this control reads them or updates the buttons
        /// from them.
        /// </summary>
        public bool IsCameraActive { get; set; }
        public bool IsActiveButtonEnabled { get; set; }
        public bool IsLightingEnabled { get; set; }

		[Browsable (false)]
        public int LightLevel
        {
            set
            {
                // The image for the given level comes from CameraLightingButtonHelper; the level
                // itself is not kept, so the property stays write-only.
                var image = CameraLightingButtonHelper.GetCameraLightImage(value, true);
                cameraButtonSwitchLight.ButtonImage = image;                
            }
        }

        /// <summary>
        /// The caller must keep this current, because the toggle handler sends its negation; a
        /// stale value makes a press request the state that is already in effect.
        /// </summary>
        public bool IsLightOn { get; set; }

        private void ucBobFrontCameraPanel_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            // The container is stretched across the cross axis: in vertical layout it takes the
            // panel's width, and in horizontal layout it takes the panel's height.
            if (VerticalAlignment)
                cameraButtonContainer1.Width = Width;
            else
                cameraButtonContainer1.Height = Height;
            CalculatePanelWidth();
        }

        private void cameraButtonIncrease_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // The increase and decrease buttons are configured with RepeatOnFingerDownOrMouseClick
            // and RepeatTime 80; each call here steps the level once.
            ViewModel?.IncrementLightLevel();
        }

        private void cameraButtonSwitchLight_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Requests the opposite of the stored IsLightOn; for example, IsLightOn false leads to
            // SwitchLightOn(true).
            ViewModel?.SwitchLightOn(!IsLightOn);
        }

        private void cameraButtonDecrease_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModel?.DecrementLightLevel();
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucBobFrontCameraPanel));
            cameraButtonContainer1 = new CameraButtonContainer();
            cameraButtonDecrease = new CameraButton();
            cameraButtonIncrease = new CameraButton();
            cameraButtonSwitchLight = new CameraButton();
            ((ISupportInitialize)cameraButtonContainer1).BeginInit();
            cameraButtonContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // cameraButtonContainer1
            // 
            cameraButtonContainer1.BorderStyle = BorderStyles.Default;
            cameraButtonContainer1.Centered = false;
            cameraButtonContainer1.Controls.Add(cameraButtonDecrease);
            cameraButtonContainer1.Controls.Add(cameraButtonIncrease);
            cameraButtonContainer1.Controls.Add(cameraButtonSwitchLight);
            cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(cameraButtonContainer1, "cameraButtonContainer1");
            cameraButtonContainer1.Name = "cameraButtonContainer1";
            cameraButtonContainer1.Updating = false;
            cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraButtonDecrease
            // 
            resources.ApplyResources(cameraButtonDecrease, "cameraButtonDecrease");
            cameraButtonDecrease.ButtonFont = new Font("Tahoma", 8.25F);
            cameraButtonDecrease.ButtonImage = resImagesBob.Light_minus;
            cameraButtonDecrease.ButtonOrder = 30;
            cameraButtonDecrease.ButtonSeperator = false;
            cameraButtonDecrease.ButtonVisible = true;
            cameraButtonDecrease.CameraButtonVisible = true;
            cameraButtonDecrease.ColorButtonOn = Color.Khaki;
            cameraButtonDecrease.CriticalStateColorDanger = Color.Red;
            cameraButtonDecrease.CriticalStateColorWarning = Color.Yellow;
            cameraButtonDecrease.ExtentionKit = false;
            cameraButtonDecrease.ExtentionKitBehavior = EExtentionKitBehavior.None;
            cameraButtonDecrease.FlexibleHeight = false;
            cameraButtonDecrease.FlexibleWidth = false;
            cameraButtonDecrease.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            cameraButtonDecrease.Name = "cameraButtonDecrease";
            cameraButtonDecrease.On = false;
            cameraButtonDecrease.PopUpMenuPanelManager = null;
            cameraButtonDecrease.RepeatOnFingerDownOrMouseClick = true;
            cameraButtonDecrease.RepeatTime = 80;
            cameraButtonDecrease.ShowButtonImageWhileNotVisible = false;
            cameraButtonDecrease.Tag = "";
            cameraButtonDecrease.OnFingerDownOrMouseClick += new EventHandler(cameraButtonDecrease_OnFingerDownOrMouseClick);
            // 
            // cameraButtonIncrease
            // 
            resources.ApplyResources(cameraButtonIncrease, "cameraButtonIncrease");
            cameraButtonIncrease.ButtonFont = new Font("Tahoma", 8.25F);
            cameraButtonIncrease.ButtonImage = resImagesBob.Light_plus;
            cameraButtonIncrease.ButtonOrder = 10;
            cameraButtonIncrease.ButtonSeperator = false;
            cameraButtonIncrease.ButtonVisible = true;
            cameraButtonIncrease.CameraButtonVisible = true;
            cameraButtonIncrease.ColorButtonOn = Color.Khaki;
            cameraButtonIncrease.CriticalStateColorDanger = Color.Red;
            cameraButtonIncrease.CriticalStateColorWarning = Color.Yellow;
            cameraButtonIncrease.ExtentionKit = false;
            cameraButtonIncrease.ExtentionKitBehavior = EExtentionKitBehavior.None;
            cameraButtonIncrease.FlexibleHeight = false;
            cameraButtonIncrease.FlexibleWidth = false;
            cameraButtonIncrease.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            cameraButtonIncrease.Name = "cameraButtonIncrease";
            cameraButtonIncrease.On = false;
            cameraButtonIncrease.PopUpMenuPanelManager = null;
            cameraButtonIncrease.RepeatOnFingerDownOrMouseClick = true;
            cameraButtonIncrease.RepeatTime = 80;
            cameraButtonIncrease.ShowButtonImageWhileNotVisible = false;
            cameraButtonIncrease.Tag = "";
            cameraButtonIncrease.OnFingerDownOrMouseClick += new EventHandler(cameraButtonIncrease_OnFingerDownOrMouseClick);
            // 
            // cameraButtonSwitchLight
            // 
            resources.ApplyResources(cameraButtonSwitchLight, "cameraButtonSwitchLight");
            cameraButtonSwitchLight.ButtonFont = new Font("Tahoma", 8.25F);
            cameraButtonSwitchLight.ButtonImage = resImagesBob.lightbulb;
            cameraButtonSwitchLight.ButtonOrder = 20;
            cameraButtonSwitchLight.ButtonSeperator = false;
            cameraButtonSwitchLight.ButtonVisible = true;
            cameraButtonSwitchLight.CameraButtonVisible = true;
            cameraButtonSwitchLight.ColorButtonOn = Color.Khaki;
            cameraButtonSwitchLight.CriticalStateColorDanger = Color.Red;
            cameraButtonSwitchLight.CriticalStateColorWarning = Color.Yellow;
            cameraButtonSwitchLight.ExtentionKit = false;
            cameraButtonSwitchLight.ExtentionKitBehavior = EExtentionKitBehavior.None;
            cameraButtonSwitchLight.FlexibleHeight = false;
            cameraButtonSwitchLight.FlexibleWidth = false;
            cameraButtonSwitchLight.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            cameraButtonSwitchLight.Name = "cameraButtonSwitchLight";
            cameraButtonSwitchLight.On = false;
            cameraButtonSwitchLight.PopUpMenuPanelManager = null;
            cameraButtonSwitchLight.ShowButtonImageWhileNotVisible = false;
            cameraButtonSwitchLight.Tag = "";
            cameraButtonSwitchLight.OnFingerDownOrMouseClick += new EventHandler(cameraButtonSwitchLight_OnFingerDownOrMouseClick);
            // 
            // ucBobFrontCameraPanel
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(cameraButtonContainer1);
            Name = "ucBobFrontCameraPanel";
            SizeChanged += new EventHandler(ucBobFrontCameraPanel_SizeChanged);
            ((ISupportInitialize)cameraButtonContainer1).EndInit();
            cameraButtonContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
