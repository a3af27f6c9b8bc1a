/*
 * A touch pop-up that shows pressure and valve state for the packer, its lock unit and the
 * satellite packer, and passes button taps on to a view model. Values arrive through property
 * setters, which write gauge text and set which buttons are lit. Taps go out through
 * ViewModelDpsPacker, which is cast to the lock-unit or satellite interface where needed. A tap
 * never lights a button itself; only a later state setter does. PackerDevice decides which
 * sections show, and the control's height is then taken from the button container.
 * PopUpMenuPanelManagingControl must be set before the timer buttons or the click-to-close handler
 * are used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    /// <summary>
    /// Pop-up for the packer, its lock unit and the satellite packer. Each section's panel is shown
    /// or hidden by PackerDevice, and the control's height follows what is visible.
    /// </summary>
    public class ucDpsPackerPopUp : TouchpanelPopUpBase, IViBobDpsPacker, IViBobDpsLockUnit, IViBobDpsSatellitePacker
    {
        #region Constructor
        /// <summary>
        /// Stays null until the property setter runs, and componentToHidePopUp_Click dereferences
        /// it without a check.
        /// </summary>
        private IPopUpMenuPanelManager m_PopUpMenuPanelManagingControl;
        /// <summary>
        /// Starts at the enum's default value, which is what the PackerDevice setter compares the
        /// first assignment against.
        /// </summary>
        private EPackerDevice m_PackerDevice;
        /// <summary>
        /// Holds the unscaled value in thousandths of a bar, for example 2500 rather than 2.5, so
        /// the getter returns exactly what was set.
        /// </summary>
        private decimal? m_PackerPressureValue;
        /// <summary>
        /// Holds the last state assigned, even one that the switch in the setter does not handle.
        /// </summary>
        private EPressureAirValveState m_PackerValveState;
        private decimal? m_LockUnitPressureValue;
        private ELockUnitValveState m_LockUnitValveState;
        /// <summary>
        /// Starts with only the packer section visible, until PackerDevice is assigned.
        /// </summary>
        public ucDpsPackerPopUp()
        {
            // Must come first: the designer code creates every control and makes all three panels
            // visible, and the following lines depend on that.
            InitializeComponent();

            // These three lines override the designer, which leaves all three panels visible.
            cameraPanelPacker.CameraButtonVisible = true;
            cameraPanelLockUnit.CameraButtonVisible = false;
            cameraPanelSatelitePacker.CameraButtonVisible = false;
            // Sizes the control for the initial visibility set just above.
            CalculateControlHeight();
        }

        #endregion

        /// <summary>
        /// Also passed on to the two timer buttons, which open their own pop-up panels through this
        /// manager.
        /// </summary>
        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get { return m_PopUpMenuPanelManagingControl; }
            set
            {
                m_PopUpMenuPanelManagingControl = value;
                // The designer creates both timer buttons with a null manager, so this setter is
                // what lets them open their pop-up panels.
                cameraButtonEvacuateSatellite.PopUpMenuPanelManager = value;
                cameraButtonFillSatellite.PopUpMenuPanelManager = value;
            }
        }

        /// <summary>
        /// The container's width is calculated first, because the height it reports depends on that
        /// layout.
        /// </summary>
        private void CalculateControlHeight()
        {
            cameraButtonContainer1.CalculatePanelWidth();
            this.Height = cameraButtonContainer1.Height;
        }

        /// <summary>
        /// Please use PopUpMenuPanelManagingControl instead!
        /// </summary>
        public bool PanelVisible { get; set; }

        /// <summary>
        /// May be null. Each tap handler checks for null or casts with "as" before calling into it,
        /// so a missing view model turns taps into no-ops.
        /// </summary>
        public IVmDpsPacker ViewModelDpsPacker { get; set; }

        /// <summary>
        /// Has no body. Every setter updates its control at once, whether or not it is called
        /// between BeginUpdate and EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {

        }

        public void EndUpdate()
        {

        }

        /// <summary>
        /// Only WinchAndPacker shows all three sections. SlidingAndPacker shows only the packer,
        /// and any other value hides all three. Assigning the current value does nothing. The
        /// constructor's layout does not come from m_PackerDevice, so a first assignment equal to
        /// the field's default value keeps the constructor's layout.
        /// </summary>
        public EPackerDevice PackerDevice
        {
            // Write-only; the current device is kept only in m_PackerDevice for the equality
            // check.
            set
            {
                if (value != m_PackerDevice)
                {
                    m_PackerDevice = value;
                   
                    // Trace: WinchAndPacker gives true, true, true; SlidingAndPacker gives true,
                    // false, false; any other value gives false, false, false.
                    cameraPanelPacker.CameraButtonVisible = m_PackerDevice == EPackerDevice.WinchAndPacker || m_PackerDevice == EPackerDevice.SlidingAndPacker;
                    cameraPanelLockUnit.CameraButtonVisible = m_PackerDevice == EPackerDevice.WinchAndPacker;
                    cameraPanelSatelitePacker.CameraButtonVisible = m_PackerDevice == EPackerDevice.WinchAndPacker;

                    // The height must be recalculated after visibility changes, otherwise the
                    // pop-up keeps the old size.
                    CalculateControlHeight();
                }
            }
        }

        /// <summary>
        /// The value arrives in thousandths of a bar and is shown with one decimal, so 2500 gives
        /// "2.5 bar". The decimal separator follows the current culture. Null shows "----".
        /// </summary>
        public decimal? PackerPressureValue
        {
            get { return m_PackerPressureValue; }
            set
            {
                // The raw value is stored before it is formatted, so the getter is not affected by
                // the rounding to one decimal.
                m_PackerPressureValue = value;
                if (value.HasValue)
                {
                    pressureDigitalGauge.Text = string.Format("{0:F1} bar", value.Value / 1000.0M);
                }
                else
                {
                    pressureDigitalGauge.Text = "----";
                }
            }
        }

        public EPressureAirValveState PackerValveState
        {
            get { return m_PackerValveState; }
            set
            {
                m_PackerValveState = value;
                // Each handled state sets all three buttons, so a previously lit button is
                // cleared. A value outside the four cases has no matching branch and leaves the
                // buttons as they were.
                switch (m_PackerValveState)
                {
                    case EPressureAirValveState.Hold:
                        cameraButtonFill.On = false;
                        cameraButtonHold.On = true;
                        cameraButtonVent.On = false;
                        break;
                    case EPressureAirValveState.Fill:
                        cameraButtonFill.On = true;
                        cameraButtonHold.On = false;
                        cameraButtonVent.On = false;
                        break;
                    case EPressureAirValveState.Neither:
                        cameraButtonFill.On = false;
                        cameraButtonHold.On = false;
                        cameraButtonVent.On = false;
                        break;
                    case EPressureAirValveState.Vent:
                        cameraButtonFill.On = false;
                        cameraButtonHold.On = false;
                        cameraButtonVent.On = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Without a view model the tap does nothing. The lit button changes only when
        /// PackerValveState is set back.
        /// </summary>
        private void cameraButtonFill_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelDpsPacker != null)
            {
                ViewModelDpsPacker.PackerFill();
            }
        }

        /// <summary>
        /// Same null guard as the fill handler; the Hold button lights only when PackerValveState
        /// is set to Hold.
        /// </summary>
        private void cameraButtonHold_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelDpsPacker != null)
            {
                ViewModelDpsPacker.PackerHold();
            }
        }

        /// <summary>
        /// Same pattern for Vent: the view model is asked to vent, and the button lights once
        /// PackerValveState comes back as Vent.
        /// </summary>
        private void cameraButtonVent_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelDpsPacker != null)
            {
                ViewModelDpsPacker.PackerVent();
            }
        }

        /// <summary>
        /// Stays open until closed explicitly, so a running timer button is not hidden
        /// mid-countdown.
        /// </summary>
        public override bool HideAfterTimeout
        {
            get { return false; }
        }
         

        /// <summary>
        /// The view model may not implement IVmDpsLockUnit. In that case the tap is ignored.
        /// </summary>
        private void cameraButtonLockUnitOver_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            // "as" gives null both when the view model is null and when it lacks the interface, so
            // this one check covers both cases.
            IVmDpsLockUnit packer = ViewModelDpsPacker as IVmDpsLockUnit;
            if (packer != null)
            {
                packer.SwitchLockUnitOverPressure();
            }
        }

        /// <summary>
        /// Same guarded cast as the over-pressure handler, calling the low-pressure switch instead.
        /// </summary>
        private void cameraButtonLockUnitLow_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            IVmDpsLockUnit packer = ViewModelDpsPacker as IVmDpsLockUnit;
            if (packer != null)
            {
                packer.SwitchLockUnitLowPressure();
            }
        }

        /// <summary>
        /// Same scaling as PackerPressureValue: 1250 shows "1.3 bar" and null shows "----". The raw
        /// value is kept for the getter.
        /// </summary>
        public decimal? LockUnitPressureValue
        {
            get { return m_LockUnitPressureValue; }
            set
            {
                // The raw value is stored first, as in PackerPressureValue, so the getter returns
                // the unscaled number.
                m_LockUnitPressureValue = value;
                if (value.HasValue)
                {
                    digitalGauge1.Text = string.Format("{0:F1} bar", value.Value / 1000.0M);
                }
                else
                {
                    digitalGauge1.Text = "----";
                }
            }
        }

        /// <summary>
        /// Venting lights neither button, because this section has no vent button.
        /// </summary>
        public ELockUnitValveState LockUnitValveState
        {
            get { return m_LockUnitValveState; }
            set
            {
                m_LockUnitValveState = value;
                // No default branch: a state outside these four keeps whatever the two buttons
                // showed before.
                switch (m_LockUnitValveState)
                {
                    case ELockUnitValveState.Neutral:
                        cameraButtonLockUnitOver.On = false;
                        cameraButtonLockUnitLow.On = false;
                        break;
                    case ELockUnitValveState.OverPressure:
                        cameraButtonLockUnitOver.On = true;
                        cameraButtonLockUnitLow.On = false;
                        break;
                    case ELockUnitValveState.LowPressure:
                        cameraButtonLockUnitOver.On = false;
                        cameraButtonLockUnitLow.On = true;
                        break;
                    case ELockUnitValveState.Venting:
                        cameraButtonLockUnitOver.On = false;
                        cameraButtonLockUnitLow.On = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Same scaling as PackerPressureValue. Only the text is updated; the value itself is not
        /// stored.
        /// </summary>
        public decimal? SatellitePackerPressureValue
        {
            set
            {
                // Write-only, with no backing field, so the last value cannot be read back.
                if (value.HasValue)
                {
                    digitalGauge2.Text = string.Format("{0:F1} bar", value.Value / 1000.0M);
                }
                else
                {
                    digitalGauge2.Text = "----";
                }
            }
        }

        /// <summary>
        /// At most one of the three buttons is lit. A state other than Fill, Hold or Evacuate
        /// lights none.
        /// </summary>
        public ESatellitePackerValveState SatellitePackerValveState
        {
            set
            {
                // Each button is compared separately, so a new state always clears the other two
                // buttons in the same call.
                cameraButtonFillSatellite.On = value == ESatellitePackerValveState.Fill;
                cameraButtonHoldSatellite.On = value == ESatellitePackerValveState.Hold;
                cameraButtonEvacuateSatellite.On = value == ESatellitePackerValveState.Evacuate;
            }
        }

        /// <summary>
        /// Sets the countdown, in seconds, used by the fill button. The designer default is 20.
        /// </summary>
        public int TimeDurationFillSatellitePacker
        {
            // Write-only; the value is handed straight to the button and not kept in this control.
            set { cameraButtonFillSatellite.Time = value; }
        }

        /// <summary>
        /// Sets the countdown, in seconds, used by the evacuate button. The designer default is 22.
        /// </summary>
        public int TimeDurationEvacuateSatellitePacker
        {
            // Write-only, like the fill duration; the button holds the only copy.
            set { cameraButtonEvacuateSatellite.Time = value; }
        }

        /// <summary>
        /// The view model may not implement IVmDpsSatellitePacker. In that case the tap is ignored.
        /// </summary>
        private void cameraButtonFillSatellite_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            // A null view model also gives null here, so the tap is ignored in that case too.
            var dpsPacker = ViewModelDpsPacker as IVmDpsSatellitePacker;
            if (dpsPacker != null)
            {
                dpsPacker.SatellitePackerFill();
            }
        }

        /// <summary>
        /// Also wired to OnTimerExpired of both the fill and evacuate timer buttons, so when either
        /// countdown ends the satellite packer is sent Hold.
        /// </summary>
        private void cameraButtonHoldSatellite_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            // Ignores sender, so it serves both a direct tap on Hold and a timer expiry raised by
            // either timer button.
            var dpsPacker = ViewModelDpsPacker as IVmDpsSatellitePacker;
            if (dpsPacker != null)
            {
                dpsPacker.SatellitePackerHold();
            }
        }

        /// <summary>
        /// Same guarded cast; the evacuate countdown that ends in Hold is run by the button, not
        /// here.
        /// </summary>
        private void cameraButtonEvacuateSatellite_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            var dpsPacker = ViewModelDpsPacker as IVmDpsSatellitePacker;
            if (dpsPacker != null)
            {
                dpsPacker.SatellitePackerEvacuate();
            }
        }

        /// <summary>
        /// Wired to the labels, gauges and panels, so a tap outside the timer buttons closes their
        /// pop-up panels. This requires PopUpMenuPanelManagingControl to be set before any such
        /// click.
        /// </summary>
        private void componentToHidePopUp_Click(object aSender, EventArgs aE)
        {
            // Both panels are hidden on every such click, whichever one is open.
            PopUpMenuPanelManagingControl.HidePopUp(cameraButtonFillSatellite.PopUpMenuPanel);
            PopUpMenuPanelManagingControl.HidePopUp(cameraButtonEvacuateSatellite.PopUpMenuPanel);
        }

        /// <summary>
        /// Sends a duration changed on the button back to the view model. If the view model lacks
        /// satellite support, the change stays local to the button.
        /// </summary>
        private void cameraButtonFillSatellite_OnTimerChanged(object aSender, int aTime)
        {
            // Keeps the view model's duration in step when the operator edits the countdown on the
            // button.
            var dpsPacker = ViewModelDpsPacker as IVmDpsSatellitePacker;
            if (dpsPacker != null)
            {
                dpsPacker.TimeDurationFillSatellitePacker = aTime;
            }
        }

        /// <summary>
        /// Mirrors the fill handler for the evacuate countdown.
        /// </summary>
        private void cameraButtonEvacuateSatellite_OnTimerChanged(object aSender, int aTime)
        {
            var dpsPacker = ViewModelDpsPacker as IVmDpsSatellitePacker;
            if (dpsPacker != null)
            {
                dpsPacker.TimeDurationEvacuateSatellitePacker = aTime;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CameraButton cameraButtonHold;
        private CameraButton cameraButtonFill;
        private DevExpress.XtraGauges.Win.GaugeControl pressureGaugeControl;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge pressureDigitalGauge;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private CameraButton cameraButtonVent;
        private DevExpress.XtraEditors.LabelControl labelObserverCamera;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraPanel cameraPanelLockUnit;
        private CameraButton cameraButtonLockUnitLow;
        private CameraButton cameraButtonLockUnitOver;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        private CameraPanel cameraPanelPacker;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CameraPanel cameraPanelSatelitePacker;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent3;
        private CameraButton cameraButtonHoldSatellite;
        /// <summary>
        /// Timer button: raises OnTimerExpired, which is wired to the satellite Hold handler, and
        /// opens its pop-up panel through the shared manager.
        /// </summary>
        private CameraPopUpTimerButton cameraButtonEvacuateSatellite;
        private CameraPopUpTimerButton cameraButtonFillSatellite;

        /// <summary>
        /// Disposes components only on an explicit dispose (disposing true), then always calls the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nesting panelControl1, then cameraButtonContainer1, then three CameraPanels
        /// with ButtonOrder 10 (packer), 20 (lock unit) and 30 (satellite). It sets designer
        /// defaults such as timer times 20 and 22 and gauge text "0,0 bar", and wires every tap,
        /// timer and click-to-close event. Each gauge has DigitCount 8. BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout bracket the setup so the controls are laid out once, after all
        /// properties are assigned.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDpsPackerPopUp));
            this.pressureGaugeControl = new DevExpress.XtraGauges.Win.GaugeControl();
            this.pressureDigitalGauge = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.labelObserverCamera = new DevExpress.XtraEditors.LabelControl();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraPanelSatelitePacker = new CameraPanel();
            this.cameraButtonEvacuateSatellite = new CameraPopUpTimerButton();
            this.cameraButtonFillSatellite = new CameraPopUpTimerButton();
            this.cameraButtonHoldSatellite = new CameraButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGauge2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.cameraPanelLockUnit = new CameraPanel();
            this.cameraButtonLockUnitLow = new CameraButton();
            this.cameraButtonLockUnitOver = new CameraButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGauge1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.cameraPanelPacker = new CameraPanel();
            this.cameraButtonVent = new CameraButton();
            this.cameraButtonHold = new CameraButton();
            this.cameraButtonFill = new CameraButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pressureDigitalGauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelSatelitePacker)).BeginInit();
            this.cameraPanelSatelitePacker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLockUnit)).BeginInit();
            this.cameraPanelLockUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelPacker)).BeginInit();
            this.cameraPanelPacker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pressureGaugeControl
            // 
            this.pressureGaugeControl.AutoLayout = false;
            this.pressureGaugeControl.BackColor = System.Drawing.SystemColors.Control;
            this.pressureGaugeControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pressureGaugeControl.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.pressureDigitalGauge});
            this.pressureGaugeControl.LayoutPadding = new Thickness(0);
            resources.ApplyResources(this.pressureGaugeControl, "pressureGaugeControl");
            this.pressureGaugeControl.Name = "pressureGaugeControl";
            this.pressureGaugeControl.ShowToolTips = true;
            this.pressureGaugeControl.Click += new System.EventHandler(this.componentToHidePopUp_Click);
            // 
            // pressureDigitalGauge
            // 
            this.pressureDigitalGauge.AppearanceOff.ContentBrush = new SolidBrushObject("Color:#00FFFFFF");
            this.pressureDigitalGauge.AppearanceOn.ContentBrush = new SolidBrushObject("Color:WhiteSmoke");
            this.pressureDigitalGauge.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent1});
            this.pressureDigitalGauge.Bounds = new System.Drawing.Rectangle(1, -1, 159, 46);
            this.pressureDigitalGauge.DigitCount = 8;
            this.pressureDigitalGauge.DisplayMode = DigitalGaugeDisplayMode.Matrix8x14;
            this.pressureDigitalGauge.Name = "pressureDigitalGauge";
            this.pressureDigitalGauge.OptionsToolTip.Tooltip = "Druck";
            this.pressureDigitalGauge.ProportionalStretch = false;
            this.pressureDigitalGauge.Text = "0,0 bar";
            // 
            // digitalBackgroundLayerComponent1
            // 
            this.digitalBackgroundLayerComponent1.BottomRight = new PointF2D(404F, 124F);
            this.digitalBackgroundLayerComponent1.Name = "bg1";
            this.digitalBackgroundLayerComponent1.ShapeType = DigitalBackgroundShapeSetType.Style7;
            this.digitalBackgroundLayerComponent1.TopLeft = new PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // labelObserverCamera
            // 
            this.labelObserverCamera.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelObserverCamera.Appearance.Font")));
            this.labelObserverCamera.Appearance.Options.UseFont = true;
            this.labelObserverCamera.Appearance.Options.UseTextOptions = true;
            this.labelObserverCamera.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelObserverCamera, "labelObserverCamera");
            this.labelObserverCamera.Name = "labelObserverCamera";
            this.labelObserverCamera.Click += new System.EventHandler(this.componentToHidePopUp_Click);
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonMinHeight = 85;
            this.cameraButtonContainer1.ButtonMinWidth = 490;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelSatelitePacker);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelLockUnit);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelPacker);
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.ExtentionKit = false;
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = true;
            // 
            // cameraPanelSatelitePacker
            // 
            this.cameraPanelSatelitePacker.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelSatelitePacker.ButtonOrder = 30;
            this.cameraPanelSatelitePacker.ButtonSeperator = false;
            this.cameraPanelSatelitePacker.CameraButtonVisible = true;
            this.cameraPanelSatelitePacker.Controls.Add(this.cameraButtonEvacuateSatellite);
            this.cameraPanelSatelitePacker.Controls.Add(this.cameraButtonFillSatellite);
            this.cameraPanelSatelitePacker.Controls.Add(this.cameraButtonHoldSatellite);
            this.cameraPanelSatelitePacker.Controls.Add(this.labelControl2);
            this.cameraPanelSatelitePacker.Controls.Add(this.gaugeControl2);
            this.cameraPanelSatelitePacker.ExtentionKit = false;
            this.cameraPanelSatelitePacker.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraPanelSatelitePacker.FlexibleHeight = false;
            this.cameraPanelSatelitePacker.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelSatelitePacker, "cameraPanelSatelitePacker");
            this.cameraPanelSatelitePacker.Name = "cameraPanelSatelitePacker";
            this.cameraPanelSatelitePacker.Click += new System.EventHandler(this.componentToHidePopUp_Click);
            // 
            // cameraButtonEvacuateSatellite
            // 
            resources.ApplyResources(this.cameraButtonEvacuateSatellite, "cameraButtonEvacuateSatellite");
            this.cameraButtonEvacuateSatellite.ButtonFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameraButtonEvacuateSatellite.ButtonImage = resBopControl.VentAir;
            this.cameraButtonEvacuateSatellite.ButtonOrder = 0;
            this.cameraButtonEvacuateSatellite.ButtonSeperator = false;
            this.cameraButtonEvacuateSatellite.ButtonText = "22 s";
            this.cameraButtonEvacuateSatellite.ButtonVisible = true;
            this.cameraButtonEvacuateSatellite.CameraButtonVisible = true;
            this.cameraButtonEvacuateSatellite.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonEvacuateSatellite.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonEvacuateSatellite.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonEvacuateSatellite.ExtentionKit = false;
            this.cameraButtonEvacuateSatellite.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonEvacuateSatellite.FlexibleHeight = false;
            this.cameraButtonEvacuateSatellite.FlexibleWidth = false;
            this.cameraButtonEvacuateSatellite.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.cameraButtonEvacuateSatellite.Name = "cameraButtonEvacuateSatellite";
            this.cameraButtonEvacuateSatellite.On = false;
            this.cameraButtonEvacuateSatellite.ParentMenu = this;
            this.cameraButtonEvacuateSatellite.PopUpArrowPosition = System.Windows.Forms.DockStyle.Top;
            this.cameraButtonEvacuateSatellite.PopUpArrowVisible = true;
            this.cameraButtonEvacuateSatellite.PopUpMenuPanelManager = null;
            this.cameraButtonEvacuateSatellite.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonEvacuateSatellite.Time = 22;
            this.cameraButtonEvacuateSatellite.OnTimerExpired += new System.EventHandler(this.cameraButtonHoldSatellite_OnFingerDownOrMouseClick);
            this.cameraButtonEvacuateSatellite.OnTimerChanged += new System.EventHandler<int>(this.cameraButtonEvacuateSatellite_OnTimerChanged);
            this.cameraButtonEvacuateSatellite.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonEvacuateSatellite_OnFingerDownOrMouseClick);
            // 
            // cameraButtonFillSatellite
            // 
            resources.ApplyResources(this.cameraButtonFillSatellite, "cameraButtonFillSatellite");
            this.cameraButtonFillSatellite.ButtonFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameraButtonFillSatellite.ButtonImage = resBopControl.FillAir;
            this.cameraButtonFillSatellite.ButtonOrder = 0;
            this.cameraButtonFillSatellite.ButtonSeperator = false;
            this.cameraButtonFillSatellite.ButtonText = "20 s";
            this.cameraButtonFillSatellite.ButtonVisible = true;
            this.cameraButtonFillSatellite.CameraButtonVisible = true;
            this.cameraButtonFillSatellite.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonFillSatellite.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonFillSatellite.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonFillSatellite.ExtentionKit = false;
            this.cameraButtonFillSatellite.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonFillSatellite.FlexibleHeight = false;
            this.cameraButtonFillSatellite.FlexibleWidth = false;
            this.cameraButtonFillSatellite.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonFillSatellite.Name = "cameraButtonFillSatellite";
            this.cameraButtonFillSatellite.On = false;
            this.cameraButtonFillSatellite.ParentMenu = this;
            this.cameraButtonFillSatellite.PopUpArrowPosition = System.Windows.Forms.DockStyle.Top;
            this.cameraButtonFillSatellite.PopUpArrowVisible = true;
            this.cameraButtonFillSatellite.PopUpMenuPanelManager = null;
            this.cameraButtonFillSatellite.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonFillSatellite.Time = 20;
            this.cameraButtonFillSatellite.OnTimerExpired += new System.EventHandler(this.cameraButtonHoldSatellite_OnFingerDownOrMouseClick);
            this.cameraButtonFillSatellite.OnTimerChanged += new System.EventHandler<int>(this.cameraButtonFillSatellite_OnTimerChanged);
            this.cameraButtonFillSatellite.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonFillSatellite_OnFingerDownOrMouseClick);
            // 
            // cameraButtonHoldSatellite
            // 
            resources.ApplyResources(this.cameraButtonHoldSatellite, "cameraButtonHoldSatellite");
            this.cameraButtonHoldSatellite.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonHoldSatellite.ButtonImage = resBopControl.HoldAir;
            this.cameraButtonHoldSatellite.ButtonOrder = 0;
            this.cameraButtonHoldSatellite.ButtonSeperator = false;
            this.cameraButtonHoldSatellite.ButtonVisible = true;
            this.cameraButtonHoldSatellite.CameraButtonVisible = true;
            this.cameraButtonHoldSatellite.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonHoldSatellite.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonHoldSatellite.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonHoldSatellite.ExtentionKit = false;
            this.cameraButtonHoldSatellite.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonHoldSatellite.FlexibleHeight = false;
            this.cameraButtonHoldSatellite.FlexibleWidth = false;
            this.cameraButtonHoldSatellite.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonHoldSatellite.Name = "cameraButtonHoldSatellite";
            this.cameraButtonHoldSatellite.On = false;
            this.cameraButtonHoldSatellite.PopUpMenuPanelManager = null;
            this.cameraButtonHoldSatellite.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonHoldSatellite.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonHoldSatellite_OnFingerDownOrMouseClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Click += new System.EventHandler(this.componentToHidePopUp_Click);
            // 
            // gaugeControl2
            // 
            this.gaugeControl2.AutoLayout = false;
            this.gaugeControl2.BackColor = System.Drawing.SystemColors.Control;
            this.gaugeControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGauge2});
            this.gaugeControl2.LayoutPadding = new Thickness(0);
            resources.ApplyResources(this.gaugeControl2, "gaugeControl2");
            this.gaugeControl2.Name = "gaugeControl2";
            this.gaugeControl2.ShowToolTips = true;
            this.gaugeControl2.Click += new System.EventHandler(this.componentToHidePopUp_Click);
            // 
            // digitalGauge2
            // 
            this.digitalGauge2.AppearanceOff.ContentBrush = new SolidBrushObject("Color:#00FFFFFF");
            this.digitalGauge2.AppearanceOn.ContentBrush = new SolidBrushObject("Color:WhiteSmoke");
            this.digitalGauge2.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent3});
            this.digitalGauge2.Bounds = new System.Drawing.Rectangle(1, -1, 160, 46);
            this.digitalGauge2.DigitCount = 8;
            this.digitalGauge2.DisplayMode = DigitalGaugeDisplayMode.Matrix8x14;
            this.digitalGauge2.Name = "digitalGauge2";
            this.digitalGauge2.OptionsToolTip.Tooltip = "Druck";
            this.digitalGauge2.ProportionalStretch = false;
            this.digitalGauge2.Text = "0,0 bar";
            // 
            // digitalBackgroundLayerComponent3
            // 
            this.digitalBackgroundLayerComponent3.BottomRight = new PointF2D(404F, 124F);
            this.digitalBackgroundLayerComponent3.Name = "bg1";
            this.digitalBackgroundLayerComponent3.ShapeType = DigitalBackgroundShapeSetType.Style7;
            this.digitalBackgroundLayerComponent3.TopLeft = new PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent3.ZOrder = 1000;
            // 
            // cameraPanelLockUnit
            // 
            this.cameraPanelLockUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelLockUnit.ButtonOrder = 20;
            this.cameraPanelLockUnit.ButtonSeperator = false;
            this.cameraPanelLockUnit.CameraButtonVisible = true;
            this.cameraPanelLockUnit.Controls.Add(this.cameraButtonLockUnitLow);
            this.cameraPanelLockUnit.Controls.Add(this.cameraButtonLockUnitOver);
            this.cameraPanelLockUnit.Controls.Add(this.labelControl1);
            this.cameraPanelLockUnit.Controls.Add(this.gaugeControl1);
            this.cameraPanelLockUnit.ExtentionKit = false;
            this.cameraPanelLockUnit.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraPanelLockUnit.FlexibleHeight = false;
            this.cameraPanelLockUnit.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelLockUnit, "cameraPanelLockUnit");
            this.cameraPanelLockUnit.Name = "cameraPanelLockUnit";
            this.cameraPanelLockUnit.Click += new System.EventHandler(this.componentToHidePopUp_Click);
            // 
            // cameraButtonLockUnitLow
            // 
            resources.ApplyResources(this.cameraButtonLockUnitLow, "cameraButtonLockUnitLow");
            this.cameraButtonLockUnitLow.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLockUnitLow.ButtonImage = resBopControl.LockUnitLowPressure;
            this.cameraButtonLockUnitLow.ButtonOrder = 0;
            this.cameraButtonLockUnitLow.ButtonSeperator = false;
            this.cameraButtonLockUnitLow.ButtonVisible = true;
            this.cameraButtonLockUnitLow.CameraButtonVisible = true;
            this.cameraButtonLockUnitLow.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLockUnitLow.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLockUnitLow.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLockUnitLow.ExtentionKit = false;
            this.cameraButtonLockUnitLow.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonLockUnitLow.FlexibleHeight = false;
            this.cameraButtonLockUnitLow.FlexibleWidth = false;
            this.cameraButtonLockUnitLow.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonLockUnitLow.Name = "cameraButtonLockUnitLow";
            this.cameraButtonLockUnitLow.On = false;
            this.cameraButtonLockUnitLow.PopUpMenuPanelManager = null;
            this.cameraButtonLockUnitLow.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLockUnitLow.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLockUnitLow_OnFingerDownOrMouseClick);
            // 
            // cameraButtonLockUnitOver
            // 
            resources.ApplyResources(this.cameraButtonLockUnitOver, "cameraButtonLockUnitOver");
            this.cameraButtonLockUnitOver.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLockUnitOver.ButtonImage = resBopControl.LockUnitOverPressure;
            this.cameraButtonLockUnitOver.ButtonOrder = 0;
            this.cameraButtonLockUnitOver.ButtonSeperator = false;
            this.cameraButtonLockUnitOver.ButtonVisible = true;
            this.cameraButtonLockUnitOver.CameraButtonVisible = true;
            this.cameraButtonLockUnitOver.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLockUnitOver.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLockUnitOver.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLockUnitOver.ExtentionKit = false;
            this.cameraButtonLockUnitOver.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonLockUnitOver.FlexibleHeight = false;
            this.cameraButtonLockUnitOver.FlexibleWidth = false;
            this.cameraButtonLockUnitOver.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonLockUnitOver.Name = "cameraButtonLockUnitOver";
            this.cameraButtonLockUnitOver.On = false;
            this.cameraButtonLockUnitOver.PopUpMenuPanelManager = null;
            this.cameraButtonLockUnitOver.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLockUnitOver.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLockUnitOver_OnFingerDownOrMouseClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Click += new System.EventHandler(this.componentToHidePopUp_Click);
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.SystemColors.Control;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGauge1});
            this.gaugeControl1.LayoutPadding = new Thickness(0);
            resources.ApplyResources(this.gaugeControl1, "gaugeControl1");
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.ShowToolTips = true;
            this.gaugeControl1.Click += new System.EventHandler(this.componentToHidePopUp_Click);
            // 
            // digitalGauge1
            // 
            this.digitalGauge1.AppearanceOff.ContentBrush = new SolidBrushObject("Color:#00FFFFFF");
            this.digitalGauge1.AppearanceOn.ContentBrush = new SolidBrushObject("Color:WhiteSmoke");
            this.digitalGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent2});
            this.digitalGauge1.Bounds = new System.Drawing.Rectangle(1, -1, 160, 46);
            this.digitalGauge1.DigitCount = 8;
            this.digitalGauge1.DisplayMode = DigitalGaugeDisplayMode.Matrix8x14;
            this.digitalGauge1.Name = "digitalGauge1";
            this.digitalGauge1.OptionsToolTip.Tooltip = "Druck";
            this.digitalGauge1.ProportionalStretch = false;
            this.digitalGauge1.Text = "0,0 bar";
            // 
            // digitalBackgroundLayerComponent2
            // 
            this.digitalBackgroundLayerComponent2.BottomRight = new PointF2D(404F, 124F);
            this.digitalBackgroundLayerComponent2.Name = "bg1";
            this.digitalBackgroundLayerComponent2.ShapeType = DigitalBackgroundShapeSetType.Style7;
            this.digitalBackgroundLayerComponent2.TopLeft = new PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent2.ZOrder = 1000;
            // 
            // cameraPanelPacker
            // 
            this.cameraPanelPacker.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelPacker.ButtonOrder = 10;
            this.cameraPanelPacker.ButtonSeperator = false;
            this.cameraPanelPacker.CameraButtonVisible = true;
            this.cameraPanelPacker.Controls.Add(this.labelObserverCamera);
            this.cameraPanelPacker.Controls.Add(this.pressureGaugeControl);
            this.cameraPanelPacker.Controls.Add(this.cameraButtonVent);
            this.cameraPanelPacker.Controls.Add(this.cameraButtonHold);
            this.cameraPanelPacker.Controls.Add(this.cameraButtonFill);
            this.cameraPanelPacker.ExtentionKit = false;
            this.cameraPanelPacker.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraPanelPacker.FlexibleHeight = false;
            this.cameraPanelPacker.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelPacker, "cameraPanelPacker");
            this.cameraPanelPacker.Name = "cameraPanelPacker";
            this.cameraPanelPacker.Click += new System.EventHandler(this.componentToHidePopUp_Click);
            // 
            // cameraButtonVent
            // 
            resources.ApplyResources(this.cameraButtonVent, "cameraButtonVent");
            this.cameraButtonVent.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonVent.ButtonImage = resBopControl.VentAir;
            this.cameraButtonVent.ButtonOrder = 0;
            this.cameraButtonVent.ButtonSeperator = false;
            this.cameraButtonVent.ButtonVisible = true;
            this.cameraButtonVent.CameraButtonVisible = true;
            this.cameraButtonVent.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonVent.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonVent.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonVent.ExtentionKit = false;
            this.cameraButtonVent.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonVent.FlexibleHeight = false;
            this.cameraButtonVent.FlexibleWidth = false;
            this.cameraButtonVent.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonVent.Name = "cameraButtonVent";
            this.cameraButtonVent.On = false;
            this.cameraButtonVent.PopUpMenuPanelManager = null;
            this.cameraButtonVent.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonVent.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonVent_OnFingerDownOrMouseClick);
            // 
            // cameraButtonHold
            // 
            resources.ApplyResources(this.cameraButtonHold, "cameraButtonHold");
            this.cameraButtonHold.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonHold.ButtonImage = resBopControl.HoldAir;
            this.cameraButtonHold.ButtonOrder = 0;
            this.cameraButtonHold.ButtonSeperator = false;
            this.cameraButtonHold.ButtonVisible = true;
            this.cameraButtonHold.CameraButtonVisible = true;
            this.cameraButtonHold.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonHold.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonHold.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonHold.ExtentionKit = false;
            this.cameraButtonHold.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonHold.FlexibleHeight = false;
            this.cameraButtonHold.FlexibleWidth = false;
            this.cameraButtonHold.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonHold.Name = "cameraButtonHold";
            this.cameraButtonHold.On = false;
            this.cameraButtonHold.PopUpMenuPanelManager = null;
            this.cameraButtonHold.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonHold.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonHold_OnFingerDownOrMouseClick);
            // 
            // cameraButtonFill
            // 
            resources.ApplyResources(this.cameraButtonFill, "cameraButtonFill");
            this.cameraButtonFill.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonFill.ButtonImage = resBopControl.FillAir;
            this.cameraButtonFill.ButtonOrder = 0;
            this.cameraButtonFill.ButtonSeperator = false;
            this.cameraButtonFill.ButtonVisible = true;
            this.cameraButtonFill.CameraButtonVisible = true;
            this.cameraButtonFill.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonFill.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonFill.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonFill.ExtentionKit = false;
            this.cameraButtonFill.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonFill.FlexibleHeight = false;
            this.cameraButtonFill.FlexibleWidth = false;
            this.cameraButtonFill.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonFill.Name = "cameraButtonFill";
            this.cameraButtonFill.On = false;
            this.cameraButtonFill.PopUpMenuPanelManager = null;
            this.cameraButtonFill.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonFill.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonFill_OnFingerDownOrMouseClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cameraButtonContainer1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // ucDpsPackerPopUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucDpsPackerPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.pressureDigitalGauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelSatelitePacker)).EndInit();
            this.cameraPanelSatelitePacker.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLockUnit)).EndInit();
            this.cameraPanelLockUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelPacker)).EndInit();
            this.cameraPanelPacker.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
