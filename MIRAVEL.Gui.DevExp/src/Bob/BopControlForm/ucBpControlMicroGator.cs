/*
 * A WinForms user control that displays a motor's rotational frequency and lets the operator step
 * it down or up. The view model pushes values through write-only setters, which move the
 * speedometer and rewrite the labels. Clicks on the minus and plus buttons call back into the view
 * model, if one is assigned. PanelVisible and EndUpdate change which children show, then
 * recalculate the button container's width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public class ucBpControlMicroGator :
        HandledViewBase,
        IViBobMicroGator
    {
        /// <summary>
        /// Backing store for PanelVisible; only its getter reads it.
        /// </summary>
        private Boolean m_PanelVisible;
        private System.ComponentModel.IContainer components;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraPanel cameraPanelTachometer;
        private DevExpress.XtraEditors.LabelControl labelIcon;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CameraButton cameraButtonDecrease;
        private CameraButton cameraButtonIncrease;
        private CameraSpeedometer cameraSpeedometer1;
        private CameraPanel cameraPanel1;
        private DevExpress.XtraEditors.LabelControl labelRelativeRotationalSpeed;

        public ucBpControlMicroGator()
        {
            InitializeComponent();
        }

        #region IViHandledView Members

        Boolean IViDeviceBase.Enabled
        {
            get => base.Enabled;
            set => base.Enabled = value;
        }

        #endregion

        #region IViHandledSynchronizableView Members

        Boolean IHandledView.IsHandleCreated => base.IsHandleCreated;

        /// <summary>
        /// Returns the control itself, so callers can marshal view updates onto the thread that
        /// owns this control.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject => this;

        #endregion

        /// <summary>
        /// Write-only; one value enables or disables both step buttons together.
        /// </summary>
        public Boolean IsSpeedControlEnabled
        {
            set
            {
                IsDecreaseControlEnabled = value;
                IsIncreaseControlEnabled = value;
            }
        }

        public Boolean IsIncreaseControlEnabled
        {
            set => cameraButtonIncrease.Enabled = value;
        }

        public Boolean IsDecreaseControlEnabled
        {
            set => cameraButtonDecrease.Enabled = value;
        }

        public Boolean PanelVisible
        {
            get => m_PanelVisible;
            set
            {
                m_PanelVisible = value;
                cameraButtonDecrease.CameraButtonVisible = value;
                cameraButtonDecrease.Visible = value;
                cameraButtonIncrease.CameraButtonVisible = value;
                cameraButtonIncrease.Visible = value;
                // The tachometer panel is hidden whatever value is set; only the buttons and the
                // speedometer panel follow the value.
                cameraPanelTachometer.CameraButtonVisible = false;
                cameraPanelTachometer.Visible = false;
                cameraPanel1.CameraButtonVisible = value;
                cameraPanel1.Visible = value;
                // Runs after the visibility changes, so the width is computed from the children
                // now shown.
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// Does nothing; only EndUpdate recalculates the layout.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            cameraButtonContainer1.CalculatePanelWidth();
        }

        #region IBpControlMicroGatorView Members

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public IVmBobMicroGator ViewModel { private get; set; }

        private void cameraButtonDecrease_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // The null check means clicks before ViewModel is assigned are ignored.
            ViewModel?.DecreaseRotationalFrequency();
        }

        private void cameraButtonIncrease_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModel?.IncreaseRotationalFrequency();
        }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public String MotorRotationFrequencyUnit { private get; set; }

        /// <summary>
        /// Drives the speedometer's black needle and the frequency label. Set
        /// MotorRotationFrequencyUnit first, or the label shows no unit: 120 with unit "rpm" gives
        /// "120 rpm".
        /// </summary>
        public Int32 MotorRotationFrequency
        {
            set
            {
                cameraSpeedometer1.StromLeft = value;
                labelControl1.Text = $"{value} {MotorRotationFrequencyUnit}";
            }
        }

        /// <summary>
        /// Drives the gray needle and the percentage label: 75 gives "75 %".
        /// </summary>
        public Int32 GivenMotorRotationFrequency
        {
            set
            {
                cameraSpeedometer1.SpeedLeft = value;
                labelRelativeRotationalSpeed.Text = $"{value} %";
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the children with layout suspended. The speedometer and percent label go in
        /// cameraPanel1, and the icon and frequency label go in the tachometer panel. Both step
        /// buttons are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlMicroGator));
            cameraButtonContainer1 = new CameraButtonContainer();
            cameraPanel1 = new CameraPanel();
            cameraSpeedometer1 = new CameraSpeedometer();
            labelRelativeRotationalSpeed = new DevExpress.XtraEditors.LabelControl();
            cameraButtonDecrease = new CameraButton();
            cameraButtonIncrease = new CameraButton();
            cameraPanelTachometer = new CameraPanel();
            labelIcon = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)cameraButtonContainer1).BeginInit();
            cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cameraPanel1).BeginInit();
            cameraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cameraPanelTachometer).BeginInit();
            cameraPanelTachometer.SuspendLayout();
            SuspendLayout();
            // 
            // cameraButtonContainer1
            // 
            cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraButtonContainer1.ButtonMinHeight = 86;
            cameraButtonContainer1.ButtonMinWidth = 110;
            cameraButtonContainer1.Centered = false;
            cameraButtonContainer1.Controls.Add(cameraPanel1);
            cameraButtonContainer1.Controls.Add(cameraButtonDecrease);
            cameraButtonContainer1.Controls.Add(cameraButtonIncrease);
            cameraButtonContainer1.Controls.Add(cameraPanelTachometer);
            cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(cameraButtonContainer1, "cameraButtonContainer1");
            cameraButtonContainer1.Name = "cameraButtonContainer1";
            cameraButtonContainer1.Updating = false;
            cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraPanel1
            // 
            cameraPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraPanel1.ButtonOrder = 30;
            cameraPanel1.ButtonSeperator = false;
            cameraPanel1.CameraButtonVisible = true;
            cameraPanel1.Controls.Add(cameraSpeedometer1);
            cameraPanel1.Controls.Add(labelRelativeRotationalSpeed);
            cameraPanel1.ExtentionKit = false;
            cameraPanel1.ExtentionKitBehavior = EExtentionKitBehavior.None;
            cameraPanel1.FlexibleHeight = false;
            cameraPanel1.FlexibleWidth = false;
            resources.ApplyResources(cameraPanel1, "cameraPanel1");
            cameraPanel1.Name = "cameraPanel1";
            // 
            // cameraSpeedometer1
            // 
            cameraSpeedometer1.ButtonOrder = 0;
            cameraSpeedometer1.CameraButtonVisible = true;
            cameraSpeedometer1.ExtentionKit = false;
            cameraSpeedometer1.FlexibleHeight = false;
            cameraSpeedometer1.FlexibleWidth = false;
            cameraSpeedometer1.LeftAndRight = false;
            resources.ApplyResources(cameraSpeedometer1, "cameraSpeedometer1");
            cameraSpeedometer1.Name = "cameraSpeedometer1";
            cameraSpeedometer1.SpeedColor = System.Drawing.Color.DarkGray;
            cameraSpeedometer1.StromColor = System.Drawing.Color.Black;
            // 
            // labelRelativeRotationalSpeed
            // 
            labelRelativeRotationalSpeed.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelRelativeRotationalSpeed.Appearance.Font");
            labelRelativeRotationalSpeed.Appearance.Options.UseFont = true;
            labelRelativeRotationalSpeed.Appearance.Options.UseTextOptions = true;
            labelRelativeRotationalSpeed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(labelRelativeRotationalSpeed, "labelRelativeRotationalSpeed");
            labelRelativeRotationalSpeed.Name = "labelRelativeRotationalSpeed";
            // 
            // cameraButtonDecrease
            // 
            resources.ApplyResources(cameraButtonDecrease, "cameraButtonDecrease");
            cameraButtonDecrease.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            cameraButtonDecrease.ButtonImage = resBopControl.Minus;
            cameraButtonDecrease.ButtonOrder = 10;
            cameraButtonDecrease.ButtonSeperator = false;
            cameraButtonDecrease.ButtonVisible = true;
            cameraButtonDecrease.CameraButtonVisible = true;
            cameraButtonDecrease.ColorButtonOn = System.Drawing.Color.Khaki;
            cameraButtonDecrease.CriticalStateColorDanger = System.Drawing.Color.Red;
            cameraButtonDecrease.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            cameraButtonDecrease.ExtentionKit = false;
            cameraButtonDecrease.ExtentionKitBehavior = EExtentionKitBehavior.None;
            cameraButtonDecrease.FlexibleHeight = false;
            cameraButtonDecrease.FlexibleWidth = false;
            cameraButtonDecrease.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            cameraButtonDecrease.Name = "cameraButtonDecrease";
            cameraButtonDecrease.On = false;
            cameraButtonDecrease.PopUpMenuPanelManager = null;
            cameraButtonDecrease.RepeatOnFingerDownOrMouseClick = true;
            cameraButtonDecrease.RepeatTime = 500;
            cameraButtonDecrease.ShowButtonImageWhileNotVisible = false;
            cameraButtonDecrease.OnFingerDownOrMouseClick += new System.EventHandler(cameraButtonDecrease_OnFingerDownOrMouseClick);
            // 
            // cameraButtonIncrease
            // 
            resources.ApplyResources(cameraButtonIncrease, "cameraButtonIncrease");
            cameraButtonIncrease.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            cameraButtonIncrease.ButtonImage = resBopControl.Plus;
            cameraButtonIncrease.ButtonOrder = 20;
            cameraButtonIncrease.ButtonSeperator = false;
            cameraButtonIncrease.ButtonVisible = true;
            cameraButtonIncrease.CameraButtonVisible = true;
            cameraButtonIncrease.ColorButtonOn = System.Drawing.Color.Khaki;
            cameraButtonIncrease.CriticalStateColorDanger = System.Drawing.Color.Red;
            cameraButtonIncrease.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            cameraButtonIncrease.ExtentionKit = false;
            cameraButtonIncrease.ExtentionKitBehavior = EExtentionKitBehavior.None;
            cameraButtonIncrease.FlexibleHeight = false;
            cameraButtonIncrease.FlexibleWidth = false;
            cameraButtonIncrease.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            cameraButtonIncrease.Name = "cameraButtonIncrease";
            cameraButtonIncrease.On = false;
            cameraButtonIncrease.PopUpMenuPanelManager = null;
            cameraButtonIncrease.RepeatOnFingerDownOrMouseClick = true;
            cameraButtonIncrease.RepeatTime = 500;
            cameraButtonIncrease.ShowButtonImageWhileNotVisible = false;
            cameraButtonIncrease.OnFingerDownOrMouseClick += new System.EventHandler(cameraButtonIncrease_OnFingerDownOrMouseClick);
            // 
            // cameraPanelTachometer
            // 
            cameraPanelTachometer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraPanelTachometer.ButtonOrder = 40;
            cameraPanelTachometer.ButtonSeperator = false;
            cameraPanelTachometer.CameraButtonVisible = false;
            cameraPanelTachometer.Controls.Add(labelIcon);
            cameraPanelTachometer.Controls.Add(labelControl1);
            cameraPanelTachometer.ExtentionKit = false;
            cameraPanelTachometer.ExtentionKitBehavior = EExtentionKitBehavior.None;
            cameraPanelTachometer.FlexibleHeight = false;
            cameraPanelTachometer.FlexibleWidth = false;
            resources.ApplyResources(cameraPanelTachometer, "cameraPanelTachometer");
            cameraPanelTachometer.Name = "cameraPanelTachometer";
            // 
            // labelIcon
            // 
            labelIcon.Appearance.Options.UseFont = true;
            labelIcon.Appearance.Options.UseTextOptions = true;
            labelIcon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(labelIcon, "labelIcon");
            labelIcon.ImageOptions.Image = resBopControl.MicroGatorRotation;
            labelIcon.Name = "labelIcon";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // ucBpControlMicroGator
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(cameraButtonContainer1);
            Name = "ucBpControlMicroGator";
            ((System.ComponentModel.ISupportInitialize)cameraButtonContainer1).EndInit();
            cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cameraPanel1).EndInit();
            cameraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cameraPanelTachometer).EndInit();
            cameraPanelTachometer.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
