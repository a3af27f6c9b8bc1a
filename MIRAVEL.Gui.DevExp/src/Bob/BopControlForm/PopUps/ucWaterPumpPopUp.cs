/*
 * Shows a touch-panel pop-up for one water pump. Presses on the minus and plus buttons go to the
 * IVmBobWaterPump view model. The view model pushes back the set speed, the flow rate with its
 * unit and each button's enabled state through setter-only properties. Layout runs two ways:
 * RecalculateControlDimensions sizes the nested containers from the inside out and copies the main
 * container's size onto the pop-up. Meanwhile the SizeChanged handlers of the two inner panels
 * keep the main panel as wide as the wider of the indicator panel and the flow-control container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    /// <summary>
    /// Pop-up that drives a water pump's speed through IVmBobWaterPump and shows the set speed in
    /// percent and the measured flow rate with its unit.
    /// </summary>
    public class ucWaterPumpPopUp : TouchpanelPopUpBase, IViBobWaterPumpRegulation
    {
        public ucWaterPumpPopUp()
        {
            // InitializeComponent creates every child control and wires the SizeChanged and button
            // handlers, so the speedometer can only be touched after this call.
            InitializeComponent();

            // Both speedometer values start at zero until the view model pushes a
            // RotationFrequency.
            givenPumpRotationFrequency.SpeedLeft = 0;
            // Only the constructor writes StromLeft; the RotationFrequency setter moves SpeedLeft
            // alone.
            givenPumpRotationFrequency.StromLeft = 0;
        }

        protected override void OnHandleCreated(EventArgs aEventArgs)
        {
            // All three are hidden before the base handle logic runs, so the base sees them hidden
            // from the first layout.
            const bool isCameraButtonVisible = false;

            cameraButtonDecrease.CameraButtonVisible = isCameraButtonVisible;
            cameraButtonIncrease.CameraButtonVisible = isCameraButtonVisible;
            cameraPanelGivenFlow.CameraButtonVisible = isCameraButtonVisible;

            base.OnHandleCreated(aEventArgs);
        }

        [Category("MIRAVEL")]
        [Description("Control, auf dem das PopUpMenuPanel angezeigt werden soll.")]
        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get
            {
                return m_PopUpMenuPanelManager;
            }

            // The manager is passed on to both buttons so their menu panels appear on the same
            // control as the pop-up's.
            set
            {
                m_PopUpMenuPanelManager        = value;
                cameraButtonDecrease.PopUpMenuPanelManager = value;
                cameraButtonIncrease.PopUpMenuPanelManager = value;
            }
        }

        /// <summary>
        /// Inner containers are sized first because the pop-up takes its own size from the main
        /// container afterwards.
        /// </summary>
        protected override void RecalculateControlDimensions()
        {
            cameraButtonContainerIndicator.CalculatePanelWidth();
            cameraButtonContainerFlowControl.CalculatePanelWidth();
            cameraButtonContainerMain.CalculatePanelWidth();

            Height = cameraButtonContainerMain.Height;
            Width  = cameraButtonContainerMain.Width;

            base.RecalculateControlDimensions();
        }

        /// <summary>
        /// The button repeats every 100 ms while held, so each repeat sends one decrease step; with
        /// no view model set the press does nothing.
        /// </summary>
        private void cameraButtonDecrease_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModel?.DecreaseRotationFrequency();
        }

        private void cameraButtonIncrease_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Follows the same pattern as the decrease handler: one step per press or repeat, and
            // nothing while ViewModel is null.
            ViewModel?.IncreaseRotationFrequency();
        }

        /// <summary>
        /// PanelVisible only stores its value and no control here reads it; BeginUpdate and
        /// EndUpdate do nothing, so each setter below updates its control at once.
        /// </summary>
        public bool PanelVisible { get; set; }
        public void BeginUpdate() { }
        public void EndUpdate() { }

        /// <summary>
        /// This is null until assigned, and the button handlers use null-conditional calls, so
        /// presses before assignment are dropped rather than throwing.
        /// </summary>
        public IVmBobWaterPump ViewModel { private get; set; }

        /// <summary>
        /// Example: a value of 45 shows "45 %" and moves the speedometer needle to 45.
        /// </summary>
        public int RotationFrequency 
        { 
            set 
            { 
                // The value is not clamped: 120 shows "120 %" and is passed to the speedometer as
                // it is.
                labelGivenRotationFreuency.Text = $"{value} %";
                givenPumpRotationFrequency.SpeedLeft = value;
            } 
        }

        /// <summary>
        /// Example: 3.456 with unit "l/min" shows "3.46 l/min"; FlowRateUnit must be set first or
        /// the unit part stays empty.
        /// </summary>
        public double FlowRateValue 
        { 
            set
            {
                // F2 rounds to two decimals with the current culture's separator; a null unit
                // leaves a trailing space, as in "3.46 ".
                labelControlFlowRate.Text = $"{value:F2} {FlowRateUnit}";
            }
        }

        /// <summary>
        /// This is read only when FlowRateValue is set, so a later unit change appears with the
        /// next flow value, not at once.
        /// </summary>
        public string FlowRateUnit { private get; set; }

        /// <summary>
        /// Enabled states come from outside, so the buttons never check limits themselves.
        /// </summary>
        public bool IsIncreaseButtonEnable 
        {
            set { cameraButtonIncrease.Enabled = value; }
        }

        public bool IsDecreaseButtonEnable
        {
            set { cameraButtonDecrease.Enabled = value; }
        }

        /// <summary>
        /// A panel shrunk to zero width is treated as hidden; the main panel width is then
        /// recomputed.
        /// </summary>
        private void cameraPanelIndicator_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            cameraPanelIndicator.CameraButtonVisible = (cameraPanelIndicator.Width > 0);
            AdjustPanelWidth();
        }

        private void cameraPanelFlowControl_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            // Mirrors the indicator handler; a resize of either panel recomputes the main panel
            // width from both.
            cameraPanelFlowControl.CameraButtonVisible = (cameraPanelFlowControl.Width > 0);
            AdjustPanelWidth();
        }

        private void AdjustPanelWidth()
        {
            panelControlMain.Width = DeterminePanelWidth();
        }

        /// <summary>
        /// Example: flow-control container 220 wide and indicator panel 110 wide give 220; on a tie
        /// the flow-control width wins.
        /// </summary>
        private int DeterminePanelWidth()
        {
            // The flow-control side is measured by its inner container, the indicator side by its
            // outer panel.
            if(cameraButtonContainerFlowControl.Width >= cameraPanelIndicator.Width)
            {
                return cameraButtonContainerFlowControl.Width;
            }
            else
            {
                return cameraPanelIndicator.Width;
            }
        }
        /// <summary>
        /// This is kept only so the getter can return it; the buttons hold their own references,
        /// handed over by the setter.
        /// </summary>
        private IPopUpMenuPanelManager m_PopUpMenuPanelManager;
        private IContainer components;
        private CameraButton cameraButtonDecrease;
        private CameraButton cameraButtonIncrease;
        private CameraSpeedometer givenPumpRotationFrequency;
        private DevExpress.XtraEditors.LabelControl labelGivenRotationFreuency;
        private DevExpress.XtraEditors.PanelControl panelControlMain;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControlFlowRate;
        private CameraButtonContainer cameraButtonContainerMain;
        private CameraPanel cameraPanelIndicator;
        private CameraButtonContainer cameraButtonContainerIndicator;
        private CameraPanel cameraPanelActualFlow;
        private CameraPanel cameraPanelGivenFlow;
        private CameraPanel cameraPanelFlowControl;
        private CameraButtonContainer cameraButtonContainerFlowControl;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each container gets BeginInit and SuspendLayout before its children are configured, and
        /// EndInit and ResumeLayout(false) in the same order at the end, so no layout runs while
        /// children are added. ApplyResources loads each control's localized properties, such as
        /// size and position, from this class's resources.
        /// </summary>
        private void InitializeComponent()
        {
            var componentResourceManager =
                new System.ComponentModel.ComponentResourceManager(typeof(ucWaterPumpPopUp));
            givenPumpRotationFrequency =
                new MIRAVEL.Gui.DevExp.Bob.CameraSpeedometer();
            labelGivenRotationFreuency = new DevExpress.XtraEditors.LabelControl();
            panelControlMain = new DevExpress.XtraEditors.PanelControl();
            cameraButtonContainerMain = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            cameraPanelIndicator = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            cameraButtonContainerIndicator = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            cameraPanelActualFlow = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControlFlowRate = new DevExpress.XtraEditors.LabelControl();
            cameraPanelGivenFlow = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            cameraPanelFlowControl = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            cameraButtonContainerFlowControl = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            cameraButtonDecrease = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            cameraButtonIncrease = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            ((System.ComponentModel.ISupportInitialize)(panelControlMain)).BeginInit();
            panelControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cameraButtonContainerMain)).BeginInit();
            cameraButtonContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cameraPanelIndicator)).BeginInit();
            cameraPanelIndicator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cameraButtonContainerIndicator)).BeginInit();
            cameraButtonContainerIndicator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cameraPanelActualFlow)).BeginInit();
            cameraPanelActualFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cameraPanelGivenFlow)).BeginInit();
            cameraPanelGivenFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cameraPanelFlowControl)).BeginInit();
            cameraPanelFlowControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cameraButtonContainerFlowControl)).BeginInit();
            cameraButtonContainerFlowControl.SuspendLayout();
            SuspendLayout();
            // 
            // givenPumpRotationFrequency
            // 
            givenPumpRotationFrequency.ButtonOrder = 0;
            givenPumpRotationFrequency.CameraButtonVisible = true;
            givenPumpRotationFrequency.ExtentionKit = false;
            givenPumpRotationFrequency.FlexibleHeight = false;
            givenPumpRotationFrequency.FlexibleWidth = false;
            givenPumpRotationFrequency.LeftAndRight = false;
            componentResourceManager.ApplyResources(givenPumpRotationFrequency, "givenPumpRotationFrequency");
            givenPumpRotationFrequency.Name = "givenPumpRotationFrequency";
            givenPumpRotationFrequency.SpeedColor = System.Drawing.Color.Black;
            givenPumpRotationFrequency.StromColor = System.Drawing.Color.Gold;
            // 
            // labelGivenRotationFreuency
            // 
            labelGivenRotationFreuency.Appearance.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("labelGivenRotationFreuency.Appearance.Font")));
            labelGivenRotationFreuency.Appearance.Options.UseFont = true;
            labelGivenRotationFreuency.Appearance.Options.UseTextOptions = true;
            labelGivenRotationFreuency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            componentResourceManager.ApplyResources(labelGivenRotationFreuency, "labelGivenRotationFreuency");
            labelGivenRotationFreuency.Name = "labelGivenRotationFreuency";
            // 
            // panelControlMain
            // 
            panelControlMain.Controls.Add(cameraButtonContainerMain);
            componentResourceManager.ApplyResources(panelControlMain, "panelControlMain");
            panelControlMain.Name = "panelControlMain";
            // 
            // cameraButtonContainerMain
            // 
            cameraButtonContainerMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraButtonContainerMain.ButtonMinHeight = 80;
            cameraButtonContainerMain.Centered = false;
            cameraButtonContainerMain.Controls.Add(cameraPanelIndicator);
            cameraButtonContainerMain.Controls.Add(cameraPanelFlowControl);
            cameraButtonContainerMain.ExtentionKit = false;
            componentResourceManager.ApplyResources(cameraButtonContainerMain, "cameraButtonContainerMain");
            cameraButtonContainerMain.Name = "cameraButtonContainerMain";
            cameraButtonContainerMain.Updating = false;
            cameraButtonContainerMain.VerticalAlignment = true;
            // 
            // cameraPanelIndicator
            // 
            cameraPanelIndicator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraPanelIndicator.ButtonOrder = 10;
            cameraPanelIndicator.ButtonSeperator = false;
            cameraPanelIndicator.CameraButtonVisible = true;
            cameraPanelIndicator.Controls.Add(cameraButtonContainerIndicator);
            cameraPanelIndicator.ExtentionKit = false;
            cameraPanelIndicator.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.BothPanel;
            cameraPanelIndicator.FlexibleHeight = false;
            cameraPanelIndicator.FlexibleWidth = false;
            componentResourceManager.ApplyResources(cameraPanelIndicator, "cameraPanelIndicator");
            cameraPanelIndicator.Name = "cameraPanelIndicator";
            cameraPanelIndicator.SizeChanged += new System.EventHandler(cameraPanelIndicator_SizeChanged);
            // 
            // cameraButtonContainerIndicator
            // 
            cameraButtonContainerIndicator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraButtonContainerIndicator.ButtonMinWidth = 110;
            cameraButtonContainerIndicator.Centered = false;
            cameraButtonContainerIndicator.Controls.Add(cameraPanelActualFlow);
            cameraButtonContainerIndicator.Controls.Add(cameraPanelGivenFlow);
            cameraButtonContainerIndicator.ExtentionKit = false;
            componentResourceManager.ApplyResources(cameraButtonContainerIndicator, "cameraButtonContainerIndicator");
            cameraButtonContainerIndicator.Name = "cameraButtonContainerIndicator";
            cameraButtonContainerIndicator.Updating = false;
            cameraButtonContainerIndicator.VerticalAlignment = false;
            // 
            // cameraPanelActualFlow
            // 
            cameraPanelActualFlow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraPanelActualFlow.ButtonOrder = 20;
            cameraPanelActualFlow.ButtonSeperator = false;
            cameraPanelActualFlow.CameraButtonVisible = true;
            cameraPanelActualFlow.Controls.Add(labelControl3);
            cameraPanelActualFlow.Controls.Add(labelControlFlowRate);
            cameraPanelActualFlow.ExtentionKit = false;
            cameraPanelActualFlow.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.BothPanel;
            cameraPanelActualFlow.FlexibleHeight = false;
            cameraPanelActualFlow.FlexibleWidth = false;
            componentResourceManager.ApplyResources(cameraPanelActualFlow, "cameraPanelActualFlow");
            cameraPanelActualFlow.Name = "cameraPanelActualFlow";
            // 
            // labelControl3
            // 
            componentResourceManager.ApplyResources(labelControl3, "labelControl3");
            labelControl3.ImageOptions.Image = resBopControl.rotationFrequency;
            labelControl3.Name = "labelControl3";
            // 
            // labelControlFlowRate
            // 
            labelControlFlowRate.Appearance.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("labelControlFlowRate.Appearance.Font")));
            labelControlFlowRate.Appearance.Options.UseFont = true;
            labelControlFlowRate.Appearance.Options.UseTextOptions = true;
            labelControlFlowRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            componentResourceManager.ApplyResources(labelControlFlowRate, "labelControlFlowRate");
            labelControlFlowRate.Name = "labelControlFlowRate";
            // 
            // cameraPanelGivenFlow
            // 
            cameraPanelGivenFlow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraPanelGivenFlow.ButtonOrder = 10;
            cameraPanelGivenFlow.ButtonSeperator = false;
            cameraPanelGivenFlow.CameraButtonVisible = true;
            cameraPanelGivenFlow.Controls.Add(labelGivenRotationFreuency);
            cameraPanelGivenFlow.Controls.Add(givenPumpRotationFrequency);
            cameraPanelGivenFlow.ExtentionKit = false;
            cameraPanelGivenFlow.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.BothPanel;
            cameraPanelGivenFlow.FlexibleHeight = false;
            cameraPanelGivenFlow.FlexibleWidth = false;
            componentResourceManager.ApplyResources(cameraPanelGivenFlow, "cameraPanelGivenFlow");
            cameraPanelGivenFlow.Name = "cameraPanelGivenFlow";
            // 
            // cameraPanelFlowControl
            // 
            cameraPanelFlowControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraPanelFlowControl.ButtonOrder = 20;
            cameraPanelFlowControl.ButtonSeperator = false;
            cameraPanelFlowControl.CameraButtonVisible = true;
            cameraPanelFlowControl.Controls.Add(cameraButtonContainerFlowControl);
            cameraPanelFlowControl.ExtentionKit = false;
            cameraPanelFlowControl.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.BothPanel;
            cameraPanelFlowControl.FlexibleHeight = false;
            cameraPanelFlowControl.FlexibleWidth = false;
            componentResourceManager.ApplyResources(cameraPanelFlowControl, "cameraPanelFlowControl");
            cameraPanelFlowControl.Name = "cameraPanelFlowControl";
            cameraPanelFlowControl.SizeChanged += new System.EventHandler(cameraPanelFlowControl_SizeChanged);
            // 
            // cameraButtonContainerFlowControl
            // 
            cameraButtonContainerFlowControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraButtonContainerFlowControl.ButtonMinWidth = 110;
            cameraButtonContainerFlowControl.Centered = false;
            cameraButtonContainerFlowControl.Controls.Add(cameraButtonDecrease);
            cameraButtonContainerFlowControl.Controls.Add(cameraButtonIncrease);
            cameraButtonContainerFlowControl.ExtentionKit = false;
            componentResourceManager.ApplyResources(cameraButtonContainerFlowControl, "cameraButtonContainerFlowControl");
            cameraButtonContainerFlowControl.Name = "cameraButtonContainerFlowControl";
            cameraButtonContainerFlowControl.Updating = false;
            cameraButtonContainerFlowControl.VerticalAlignment = false;
            // 
            // cameraButtonDecrease
            // 
            componentResourceManager.ApplyResources(cameraButtonDecrease, "cameraButtonDecrease");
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
            cameraButtonDecrease.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.BothPanel;
            cameraButtonDecrease.FlexibleHeight = false;
            cameraButtonDecrease.FlexibleWidth = false;
            cameraButtonDecrease.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            cameraButtonDecrease.Name = "cameraButtonDecrease";
            cameraButtonDecrease.On = false;
            cameraButtonDecrease.PopUpMenuPanelManager = null;
            cameraButtonDecrease.RepeatOnFingerDownOrMouseClick = true;
            cameraButtonDecrease.RepeatTime = 100;
            cameraButtonDecrease.ShowButtonImageWhileNotVisible = false;
            cameraButtonDecrease.OnFingerDownOrMouseClick += new System.EventHandler(cameraButtonDecrease_OnFingerDownOrMouseClick);
            // 
            // cameraButtonIncrease
            // 
            componentResourceManager.ApplyResources(cameraButtonIncrease, "cameraButtonIncrease");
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
            cameraButtonIncrease.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.BothPanel;
            cameraButtonIncrease.FlexibleHeight = false;
            cameraButtonIncrease.FlexibleWidth = false;
            cameraButtonIncrease.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            cameraButtonIncrease.Name = "cameraButtonIncrease";
            cameraButtonIncrease.On = false;
            cameraButtonIncrease.PopUpMenuPanelManager = null;
            cameraButtonIncrease.RepeatOnFingerDownOrMouseClick = true;
            cameraButtonIncrease.RepeatTime = 100;
            cameraButtonIncrease.ShowButtonImageWhileNotVisible = false;
            cameraButtonIncrease.OnFingerDownOrMouseClick += new System.EventHandler(cameraButtonIncrease_OnFingerDownOrMouseClick);
            // 
            // ucWaterPumpPopUp
            // 
            componentResourceManager.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControlMain);
            Name = "ucWaterPumpPopUp";

            ((System.ComponentModel.ISupportInitialize)(panelControlMain)).EndInit();
            panelControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cameraButtonContainerMain)).EndInit();
            cameraButtonContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cameraPanelIndicator)).EndInit();
            cameraPanelIndicator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cameraButtonContainerIndicator)).EndInit();
            cameraButtonContainerIndicator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cameraPanelActualFlow)).EndInit();
            cameraPanelActualFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cameraPanelGivenFlow)).EndInit();
            cameraPanelGivenFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cameraPanelFlowControl)).EndInit();
            cameraPanelFlowControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cameraButtonContainerFlowControl)).EndInit();
            cameraButtonContainerFlowControl.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
