/*
 * Drives the inspection camera's button strip. It shows view-model state on the controls that
 * InitializeComponent builds, and it turns clicks into view-model calls. Each availability flag
 * records what the camera supports, and the matching Visible setter shows a button only when both
 * the request and that flag are true. The press-and-hold buttons for light, shutter, focus and
 * zoom repeat their step on 80 ms timers. They share m_TimerTicked, so the click that ends a hold
 * adds no extra step. Size changes from the embedded tilt, laser and cleaning controls, and calls
 * to EndUpdate, all go through CalculatePanelWidth, which raises OnPanelWidthChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public partial class ucBobInspectionCameraPanel : HandledViewBase, IViBobInspectionCameraPanel
    {
        /// <summary>
        /// Last value written through the UPC setter; the getter returns this field rather than
        /// inspecting the button image.
        /// </summary>
        private bool m_Upc;
        private bool m_CameraLightControlsAvailable;
        /// <summary>
        /// Light level last pushed through CameraLight; SetCameraLightImage passes it to
        /// CameraLightingButtonHelper, so it also decides which bulb image comes back after
        /// blinking or after automatic control ends.
        /// </summary>
        private int m_CameraLight;
        /// <summary>
        /// Direction flags for the single zoom repeat timer; the press handlers set one and clear
        /// the other, and timerZoom_Tick tests minus before plus.
        /// </summary>
        private bool m_ZoomPlusButtonDown;
        private bool m_ZoomMinusButtonDown;
        /// <summary>
        /// Blink timer for the temperature emergency; it is created only outside the designer, and
        /// it keeps its current on/off phase in its own Tag.
        /// </summary>
        private readonly System.Windows.Forms.Timer m_TimerTemperatureEmergency;
        /// <summary>
        /// Repeat timers for held buttons, created in the constructor outside design mode and added
        /// to components, so the Dispose override releases them together with the other components.
        /// </summary>
        private System.Windows.Forms.Timer timerLightPlus;
        private System.Windows.Forms.Timer timerLightMinus;
        private System.Windows.Forms.Timer timerShutterMinus;
        private System.Windows.Forms.Timer timerShutterPlus;
        private System.Windows.Forms.Timer timerFocusPlus;
        private System.Windows.Forms.Timer timerFocusMinus;
        private System.Windows.Forms.Timer timerZoom;
        private bool m_EFlipActive;
        /// <summary>
        /// Availability flags hold what the camera supports; each is read by the matching Visible
        /// setter, which shows the button only when both the requested value and the flag are true.
        /// </summary>
        private bool m_FocusAvailable;
        private bool m_AutoFocusOnOffAvailable;
        private bool m_SaveFocusAvailable;
        private bool m_ZoomAvailable;
        public bool m_PolarisModeAvailable;
        private bool m_EFlipAvailable;
        /// <summary>
        /// While true, SetCameraLightImage returns without touching the images, so the automatic
        /// bulb set by AutomaticLightControlInProcess stays on the buttons.
        /// </summary>
        private bool m_AutomaticLightControlInProcess;
        /// <summary>
        /// Gates every ZWS and lighting-group Visible setter; while it is false those setters
        /// return before storing anything, so the value is lost rather than applied later.
        /// </summary>
        private bool m_AdditionalLightControlAvailable;
        /// <summary>
        /// Remembered visibility of the ZWS switches and the five lighting groups;
        /// UpdateLightOnOffDropDownButton ORs them to decide whether the light button becomes a
        /// split drop-down.
        /// </summary>
        private bool m_ZwsVisible;
        private bool m_Lighting01Visible;
        private bool m_Lighting02Visible;
        private bool m_Lighting03Visible;
        private bool m_Lighting04Visible;
        private bool m_Lighting05Visible;
        private bool m_Zws2On;
        private bool m_Zws1On;
        /// <summary>
        /// One flag for all hold-to-repeat buttons. A timer tick sets it, and the next click
        /// handler of any of these buttons clears it and skips its own step. A short press released
        /// before the first 80 ms tick leaves it false, so that click performs exactly one step.
        /// </summary>
        private bool m_TimerTicked;
        private bool m_ShutterAvailable;
        private bool m_Is360DegTurnAvailable;
        private bool m_OnePushDefaultAvailable;
        /// <summary>
        /// Read by UpdateLightOnOffDropDownButton; while false the ZWS popup is never attached to
        /// the light button.
        /// </summary>
        private bool m_IsSupplementaryLightingEnabled;
        /// <summary>
        /// Passed negated to CameraLightingButtonHelper when the bulb image is chosen, so changing
        /// it changes the image even at the same light level.
        /// </summary>
        private bool m_IsAutomaticLightControlDisabled;
        private bool m_ImageStabiliserAvailable;

        /// <summary>
        /// Raised by CalculatePanelWidth after the button container has recomputed its layout, so
        /// handlers read the new size; it is not raised in design mode.
        /// </summary>
        public event EventHandler OnPanelWidthChanged;

        /// <summary>
        /// Receiver of the main camera commands; every handler calls it through ?., so with no view
        /// model attached a click or tick does nothing.
        /// </summary>
        public IVmBobCamera ViewModelBobCamera { get; set; }

        /// <summary>
        /// Receiver of the ZWS switch, lighting-group and automatic LED group clicks.
        /// </summary>
        public IVmBobCameraLightExt ViewModelCameraLightExt { get; set; }

        /// <summary>
        /// Receiver of the UPC click only.
        /// </summary>
        public IVmBobCameraUpc ViewModelBobCameraUpc { get; set; }

        /// <summary>
        /// Logger named after the declaring type; the Visible setters log the requested value
        /// together with the availability flag when debug logging is on.
        /// </summary>
        protected readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ucBobInspectionCameraPanel()
        {
            // InitializeComponent must run first: it creates the components container that the
            // timers are added to and the child controls whose events are hooked below.
            InitializeComponent();

            // In the designer no timers are created and no child size events are hooked, so the
            // designer shows a static layout.
            if (!DesignMode)
            {
                m_TimerTemperatureEmergency = new System.Windows.Forms.Timer(components);
                // 500 ms per phase, so the bulb and the emergency image alternate once per second.
                m_TimerTemperatureEmergency.Interval = 500;
                m_TimerTemperatureEmergency.Tick += M_TimerTemperatureEmergency_Tick;

                timerLightPlus = new System.Windows.Forms.Timer(components);
                // 80 ms per tick gives about twelve steps per second while a light, shutter, focus
                // or zoom button is held.
                timerLightPlus.Interval = 80;
                timerLightPlus.Tick += timerLightPlus_Tick;

                timerLightMinus = new System.Windows.Forms.Timer(components);
                timerLightMinus.Interval = 80;
                timerLightMinus.Tick += timerLightMinus_Tick;

                timerShutterMinus = new System.Windows.Forms.Timer(components);
                timerShutterMinus.Interval = 80;
                timerShutterMinus.Tick += timerShutterMinus_Tick;

                timerShutterPlus = new System.Windows.Forms.Timer(components);
                timerShutterPlus.Interval = 80;
                timerShutterPlus.Tick += timerShutterPlus_Tick;

                timerFocusMinus = new System.Windows.Forms.Timer(components);
                timerFocusMinus.Interval = 80;
                timerFocusMinus.Tick += timerFocusMinus_Tick;

                timerFocusPlus = new System.Windows.Forms.Timer(components);
                timerFocusPlus.Interval = 80;
                timerFocusPlus.Tick += timerFocusPlus_Tick;

                timerZoom = new System.Windows.Forms.Timer(components);
                timerZoom.Interval = 80;
                timerZoom.Tick += timerZoom_Tick;

                // Each embedded control reports its own size change; the handlers copy that size
                // into the hosting CameraPanel and then recompute the whole strip.
                ucBobCameraTiltModus1.OnPanelWidthChanged += UcBobCameraTiltModus1_OnPanelWidthChanged;
                ucBobCameraLaser1.OnPanelWidthChanged += UcBobCameraLaser1_OnPanelWidthChanged;
                ucBobCameraCleaning1.OnPanelWidthChanged += UcBobCameraCleaning1_OnPanelWidthChanged;
            }
        }

        private void CalculatePanelWidth()
        {
            // The container lays itself out before the event is raised, so listeners of
            // OnPanelWidthChanged already see the new size.
            cameraButtonContainer1.CalculatePanelWidth();

            if (!DesignMode)
            {
                OnPanelWidthChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void UcBobCameraCleaning1_OnPanelWidthChanged(object aSender, EventArgs aEventArgs)
        {
            // In vertical layout the host panel takes the child's height, in horizontal layout its
            // width; the other axis is set by ucBobInspectionCameraPanel_SizeChanged. Example:
            // horizontal strip, cleaning control grows from 80 to 120 px wide, so
            // cameraPanelCameraCleaning becomes 120 px wide before CalculatePanelWidth runs.
            if (VerticalAlignment)
            {
                cameraPanelCameraCleaning.Height = ucBobCameraCleaning1.Height;
            }
            else
            {
                cameraPanelCameraCleaning.Width = ucBobCameraCleaning1.Width;
            }

            CalculatePanelWidth();
        }

        private void UcBobCameraLaser1_OnPanelWidthChanged(object aSender, EventArgs aEventArgs)
        {
            // Same axis rule as the cleaning handler, applied to the laser control and its host
            // panel.
            if (VerticalAlignment)
            {
                cameraPanelLaser.Height = ucBobCameraLaser1.Height;
            }
            else
            {
                cameraPanelLaser.Width = ucBobCameraLaser1.Width;
            }

            CalculatePanelWidth();
        }

        private void UcBobCameraTiltModus1_OnPanelWidthChanged(object aSender, EventArgs aEventArgs)
        {
            // Same axis rule again, for the tilt control and cameraPanelTiltHead.
            if (VerticalAlignment)
            {
                cameraPanelTiltHead.Height = ucBobCameraTiltModus1.Height;
            }
            else
            {
                cameraPanelTiltHead.Width = ucBobCameraTiltModus1.Width;
            }

            CalculatePanelWidth();
        }

        /// <summary>
        /// UPC ButtonClick
        /// </summary>
        private void simpleButtonUpc_Click(object aSender, EventArgs e)
        {
            // No effect when no UPC view model is attached.
            ViewModelBobCameraUpc?.SetUPC();
        }

        /// <summary>
        /// Returns the control itself, so callers can test InvokeRequired and marshal work back
        /// onto the UI thread.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        public bool PanelVisible { get; set; }

        /// <summary>
        /// Does nothing; the only batching effect is the recalculation done in EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            // Recomputes the container and raises OnPanelWidthChanged. Setters such as
            // FocusVisible, ZoomVisible, ShutterVisible or UPCVisible do not recalculate
            // themselves, so their layout change takes effect here.
            CalculatePanelWidth();
        }

        /// <summary>
        /// The requested value is combined with UpcAvailable, so setting true while UpcAvailable is
        /// false still hides the button. The getter returns the control's real Visible, which is
        /// also false while any parent is hidden, so it need not echo the last value set.
        /// </summary>
        public bool UPCVisible
        {
            get { return simpleButtonUpc.Visible; }
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod()?.Name + " value = " + value + " UpcAvailable = " + UpcAvailable);
                }

                simpleButtonUpc.Visible = value && UpcAvailable;
                simpleButtonUpc.CameraButtonVisible = value && UpcAvailable;
            }
        }

        public bool UpcAvailable { get; set; }

        /// <summary>
        /// Only stores the state and swaps the on/off image; it sends nothing to the camera, which
        /// is done by simpleButtonUpc_Click.
        /// </summary>
        public bool UPC
        {
            get { return m_Upc; }
            set
            {
                m_Upc = value;

                if (m_Upc)
                {
                    simpleButtonUpc.ButtonImage = resImagesBob.UPC_on;
                }
                else
                {
                    simpleButtonUpc.ButtonImage = resImagesBob.UPC_off;
                }
            }
        }

        /// <summary>
        /// Write-only; enabling or disabling leaves the button's visibility as it is.
        /// </summary>
        [Browsable(false)]
        public bool IsUpcEnabled
        {
            set { simpleButtonUpc.Enabled = value; }
        }

        /// <summary>
        /// While automatic light control runs, both on/off buttons are hidden but keep drawing
        /// their image (ShowButtonImageWhileNotVisible), and all four plus/minus buttons are
        /// disabled. A button whose ExtentionKit is true stays hidden or disabled even after the
        /// process ends.
        /// </summary>
        public bool AutomaticLightControlInProcess
        {
            get { return m_AutomaticLightControlInProcess; }
            set
            {
                // Stored before the images are set, because SetCameraLightImage returns early
                // while this field is true; storing false first lets the normal bulb come back in
                // the else branch.
                m_AutomaticLightControlInProcess = value;

                LightOnOff_cameraDropDownButton.ShowButtonImageWhileNotVisible = true;
                LightOnOff_cameraDropDownButton.ButtonVisible = !value && !LightOnOff_cameraDropDownButton.ExtentionKit;
                simpleButtonLightPlus.Enabled = !value && !simpleButtonLightPlus.ExtentionKit;
                simpleButtonLightMinus.Enabled = !value && !simpleButtonLightMinus.ExtentionKit;

                cameraButtonExtLightOnOff.ShowButtonImageWhileNotVisible = true;
                cameraButtonExtLightOnOff.ButtonVisible = !value && !cameraButtonExtLightOnOff.ExtentionKit;
                cameraButtonExtLightPlus.Enabled = !value && !cameraButtonExtLightPlus.ExtentionKit;
                cameraButtonExtLightMinus.Enabled = !value && !cameraButtonExtLightMinus.ExtentionKit;

                if (value)
                {
                    // Only the drop-down and the external on/off button get the automatic image;
                    // the popup's on/off entry keeps its last image.
                    LightOnOff_cameraDropDownButton.ButtonImage = resImagesBob.lightbulbAutomatic;
                    cameraButtonExtLightOnOff.ButtonImage = resImagesBob.lightbulbAutomatic;
                }
                else
                {
                    SetCameraLightImage();
                }
            }
        }

        /// <summary>
        /// Image only; flipping is requested through buttonEFlip_ButtonClick.
        /// </summary>
        public bool EFlipActive
        {
            get { return m_EFlipActive; }
            set
            {
                m_EFlipActive = value;

                if (m_EFlipActive)
                {
                    buttonEFlip.ButtonImage = resImagesBob.EFlipOn;
                }
                else
                {
                    buttonEFlip.ButtonImage = resImagesBob.EFlipOff;
                }
            }
        }

        /// <summary>
        /// Setting an Available flag in the designer also applies the Visible setter so the preview
        /// matches; at run time it only stores the flag, and the next FocusVisible call decides.
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Fokussteuerelemente für dieses Panel verfügbar?")]
        public bool FocusAvailable
        {
            get { return m_FocusAvailable; }
            set
            {
                m_FocusAvailable = value;

                if (DesignMode)
                {
                    FocusVisible = value;
                }
            }
        }

        /// <summary>
        /// Switches only the two focus buttons on the strip; the popup focus buttons are not
        /// changed. The getter reads simpleButtonFocusMinus.Visible, which the focus repeat ticks
        /// also check.
        /// </summary>
        public bool FocusVisible
        {
            get { return simpleButtonFocusMinus.Visible; }
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod()?.Name + " value = " + value + " FocusAvailable = " + FocusAvailable);
                }

                simpleButtonFocusMinus.Visible = value && FocusAvailable;
                simpleButtonFocusMinus.CameraButtonVisible = value && FocusAvailable;
                simpleButtonFocusPlus.Visible = value && FocusAvailable;
                simpleButtonFocusPlus.CameraButtonVisible = value && FocusAvailable;
            }
        }

        [Category("MIRAVEL")]
        [Description("Autofokus an / aus auf Panel verfügbar")]
        public bool AutoFocusOnOffAvailable
        {
            get { return m_AutoFocusOnOffAvailable; }
            set
            {
                m_AutoFocusOnOffAvailable = value;

                if (DesignMode)
                {
                    AutoFocusOnOffVisible = value;
                }
            }
        }

        public bool AutoFocusAutomaticVisible { get; set; }

        /// <summary>
        /// Switches only simpleButtonAutoFocusOnOff; the drop-down and popup auto-focus buttons are
        /// not touched here.
        /// </summary>
        public bool AutoFocusOnOffVisible
        {
            get { return simpleButtonAutoFocusOnOff.Visible; }
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod()?.Name + " value = " + value + " AutoFocusOnOffAvailable = " + AutoFocusOnOffAvailable);
                }

                simpleButtonAutoFocusOnOff.Visible = value && AutoFocusOnOffAvailable;
                simpleButtonAutoFocusOnOff.CameraButtonVisible = value && AutoFocusOnOffAvailable;
            }
        }

        [Category("MIRAVEL")]
        [Description("Fokusposition speichern auf Panel verfügbar")]
        public bool SaveFocusAvailable
        {
            get { return m_SaveFocusAvailable; }
            set
            {
                m_SaveFocusAvailable = value;

                if (DesignMode)
                {
                    SaveFocusVisible = value;
                }
            }
        }

        /// <summary>
        /// Switches only the strip's save button; the popup save entry is not changed.
        /// </summary>
        public bool SaveFocusVisible
        {
            get { return simpleButtonSaveFocus.Visible; }
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod()?.Name + " value = " + value + " SaveFocusAvailable = " + SaveFocusAvailable);
                }

                simpleButtonSaveFocus.Visible = value && SaveFocusAvailable;
                simpleButtonSaveFocus.CameraButtonVisible = value && SaveFocusAvailable;
            }
        }

        /// <summary>
        /// Two layouts share this flag. With IsCameraLightControlCompletelyVisible true, the
        /// drop-down is hidden and three separate buttons are shown. Otherwise only the drop-down
        /// is shown and the three are hidden. That flag is read at set time, so it must be set
        /// before this property.
        /// </summary>
        public bool CameraLightVisible
        {
            get { return LightOnOff_cameraDropDownButton.Visible; }
            set
            {
                if (IsCameraLightControlCompletelyVisible)
                {
                    LightOnOff_cameraDropDownButton.Visible = false;
                    LightOnOff_cameraDropDownButton.CameraButtonVisible = false;

                    cameraButtonExtLightPlus.Visible = value;
                    // Plus and minus count as camera buttons only when
                    // CameraLightControlsAvailable is also true. Example: value true with controls
                    // unavailable leaves the plus button Visible but not counted as a camera
                    // button; the on/off button is counted either way.
                    cameraButtonExtLightPlus.CameraButtonVisible = value & CameraLightControlsAvailable;
                    cameraButtonExtLightOnOff.Visible = value;
                    cameraButtonExtLightOnOff.CameraButtonVisible = value;
                    cameraButtonExtLightMinus.Visible = value;
                    cameraButtonExtLightMinus.CameraButtonVisible = value & CameraLightControlsAvailable;
                }
                else
                {
                    cameraButtonExtLightPlus.Visible = false;
                    cameraButtonExtLightPlus.CameraButtonVisible = false;
                    cameraButtonExtLightOnOff.Visible = false;
                    cameraButtonExtLightOnOff.CameraButtonVisible = false;
                    cameraButtonExtLightMinus.Visible = false;
                    cameraButtonExtLightMinus.CameraButtonVisible = false;

                    LightOnOff_cameraDropDownButton.Visible = value;
                    LightOnOff_cameraDropDownButton.CameraButtonVisible = value;
                }
            }
        }

        /// <summary>
        /// Switches the popup's plus/minus entries directly, and CameraLightVisible reads it for
        /// the external plus/minus buttons.
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Buttons für Kameralicht heller bzw. dunkler verfügbar?")]
        public bool CameraLightControlsAvailable
        {
            get { return m_CameraLightControlsAvailable; }
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod()?.Name + " value = " + value);
                }

                m_CameraLightControlsAvailable = value;
                simpleButtonLightMinus.Visible = value;
                simpleButtonLightPlus.Visible = value;
                simpleButtonLightMinus.CameraButtonVisible = value;
                simpleButtonLightPlus.CameraButtonVisible = value;
            }
        }

        /// <summary>
        /// Each new level refreshes the bulb image at once unless automatic light control is
        /// running.
        /// </summary>
        public int CameraLight
        {
            get { return m_CameraLight; }
            set
            {
                m_CameraLight = value;
                SetCameraLightImage();
            }
        }

        /// <summary>
        /// Icon des Autofokus-Buttons setzen
        /// </summary>
        public void SetIconAutoFocusButton(bool aAutoFocus, bool aAutoFocusAutomatic, bool aAutoFocusAutomaticAvailable)
        {
            // Without automatic autofocus there are two images, on and off. With it there are
            // four, one for each combination of aAutoFocus and aAutoFocusAutomatic, and the four
            // conditions cover every case, so exactly one branch runs. Example: available,
            // aAutoFocus false, aAutoFocusAutomatic true gives AutoFocusAutomaticAktivOff32 on all
            // three buttons.
            if (!aAutoFocusAutomaticAvailable)
            {
                if (aAutoFocus)
                {
                    dropDownButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusOn32;
                    popupButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusOn32;
                    simpleButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusOn32;
                }
                else
                {
                    dropDownButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusOff32;
                    popupButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusOff32;
                    simpleButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusOff32;
                }
                return;
            }

            if (aAutoFocus & aAutoFocusAutomatic)
            {
                dropDownButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticAktivOn32;
                popupButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticAktivOn32;
                simpleButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticAktivOn32;
            }
            else if (!aAutoFocus & aAutoFocusAutomatic)
            {
                dropDownButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticAktivOff32;
                popupButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticAktivOff32;
                simpleButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticAktivOff32;
            }
            else if (aAutoFocus && !aAutoFocusAutomatic)
            {
                dropDownButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticOn32;
                popupButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticOn32;
                simpleButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticOn32;
            }
            else if (!aAutoFocus && !aAutoFocusAutomatic)
            {
                dropDownButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticOff32;
                popupButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticOff32;
                simpleButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusAutomaticOff32;
            }
        }

        /// <summary>
        /// Write-only. Unlike the focus or zoom setters, it recomputes the container at once, but
        /// it does not raise OnPanelWidthChanged; that happens on the next EndUpdate.
        /// </summary>
        [Browsable(false)]
        public bool Is360DegTurnVisible
        {
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod().Name + " value = " + value + " Is360DegTurnAvailable = " + Is360DegTurnAvailable);
                }

                simpleButton360DegTurn.Visible = value && Is360DegTurnAvailable;
                simpleButton360DegTurn.CameraButtonVisible = value && Is360DegTurnAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        [Category("MIRAVEL")]
        [Description("Zoomsteuerelemente für dieses Panel verfügbar?")]
        public bool ZoomAvailable
        {
            get { return m_ZoomAvailable; }
            set
            {
                m_ZoomAvailable = value;

                if (DesignMode)
                {
                    ZoomVisible = value;
                }
            }
        }

        /// <summary>
        /// Both zoom buttons follow one combined value; the getter reads the minus button.
        /// </summary>
        public bool ZoomVisible
        {
            get { return simpleButtonZoomMinus.Visible; }
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod().Name + " value = " + value + " ZoomAvailable = " + ZoomAvailable);
                }

                simpleButtonZoomMinus.Visible = value && ZoomAvailable;
                simpleButtonZoomMinus.CameraButtonVisible = value && ZoomAvailable;
                simpleButtonZoomPlus.Visible = value && ZoomAvailable;
                simpleButtonZoomPlus.CameraButtonVisible = value && ZoomAvailable;
            }
        }

        [Category("MIRAVEL")]
        [Description("Polaris Mode auf Panel verfügbar")]
        public bool PolarisModeAvailable
        {
            get { return m_PolarisModeAvailable; }
            set
            {
                m_PolarisModeAvailable = value;

                if (DesignMode)
                {
                    PolarisModeVisible = value;
                }
            }
        }

        /// <summary>
        /// Recomputes the container at once, like Is360DegTurnVisible.
        /// </summary>
        public bool PolarisModeVisible
        {
            get { return simpleButtonPolarisMode.Visible; }
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod().Name + " value = " + value + " PolarisModeAvailable = " + PolarisModeAvailable);
                }

                simpleButtonPolarisMode.Visible = value && PolarisModeAvailable;
                simpleButtonPolarisMode.CameraButtonVisible = value && PolarisModeAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// The on/off state lives in the button text, so the getter is true only while the text
        /// equals "Polaris on" exactly; the strings in the setter and the getter must stay
        /// identical.
        /// </summary>
        public bool PolarisModeUpDown
        {
            get { return simpleButtonPolarisMode.Text.Equals("Polaris on"); }
            set
            {
                if (value)
                {
                    simpleButtonPolarisMode.ButtonImage = resImagesBob.PolarisModeOn32;
                    simpleButtonPolarisMode.Text = "Polaris on";
                }
                else
                {
                    simpleButtonPolarisMode.ButtonImage = resImagesBob.PolarisModeOff32;
                    simpleButtonPolarisMode.Text = "Polaris off";
                }
            }
        }

        /// <summary>
        /// Same rule as the other Visible setters, combined with OnePushDefaultAvailable, followed
        /// by a container recalculation.
        /// </summary>
        public bool OnePushDefaultVisible
        {
            get { return buttonOnePushDefault.Visible; }
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod().Name + " value = " + value + " OnePushDefaultAvailable = " + OnePushDefaultAvailable);
                }

                buttonOnePushDefault.Visible = value && OnePushDefaultAvailable;
                buttonOnePushDefault.CameraButtonVisible = value && OnePushDefaultAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        [Category("MIRAVEL")]
        [Description("E-Flip auf Panel verfügbar")]
        public bool EFlipAvailable
        {
            get { return m_EFlipAvailable; }
            set
            {
                m_EFlipAvailable = value;

                if (DesignMode)
                {
                    EFlipVisible = value;
                }
            }
        }

        /// <summary>
        /// Combined with EFlipAvailable and followed by a container recalculation.
        /// </summary>
        public bool EFlipVisible
        {
            get { return buttonEFlip.Visible; }
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod().Name + " value = " + value + " EFlipAvailable = " + EFlipAvailable);
                }

                buttonEFlip.Visible = value && EFlipAvailable;
                buttonEFlip.CameraButtonVisible = value && EFlipAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// Enables only the shutter drop-down; its popup entries keep their own state.
        /// </summary>
        [Browsable(false)]
        public bool IsShutterEnabled
        {
            set { simpleButtonShutterDefault.Enabled = value; }
        }

        /// <summary>
        /// These enable setters touch only the strip buttons; the matching popup buttons, which
        /// share the same handlers, keep their state.
        /// </summary>
        [Browsable(false)]
        public bool IsFocusPlusEnabled
        {
            set { simpleButtonFocusPlus.Enabled = value; }
        }

        [Browsable(false)]
        public bool IsFocusMinusEnabled
        {
            set { simpleButtonFocusMinus.Enabled = value; }
        }

        /// <summary>
        /// Enables the popup plus/minus entries and switches ButtonVisible on both on/off buttons,
        /// keeping their image drawn while hidden; the external plus/minus buttons are not changed
        /// here.
        /// </summary>
        [Browsable(false)]
        public bool IsLightEnabled
        {
            set
            {
                simpleButtonLightMinus.Enabled = value;
                simpleButtonLightPlus.Enabled = value;
                LightOnOff_cameraDropDownButton.ButtonVisible = value;
                LightOnOff_cameraDropDownButton.ShowButtonImageWhileNotVisible = !value;
                cameraButtonExtLightOnOff.ButtonVisible = value;
                cameraButtonExtLightOnOff.ShowButtonImageWhileNotVisible = !value;
            }
        }

        /// <summary>
        /// Enables or disables the 360-degree turn button.
        /// </summary>
        [Browsable(false)]
        public bool IsPipeConnectorPanEnabled
        {
            set { simpleButton360DegTurn.Enabled = value; }
        }

        [Browsable(false)]
        public bool IsAutoFocusEnabled
        {
            set { simpleButtonAutoFocusOnOff.Enabled = value; }
        }

        [Browsable(false)]
        public bool IsZoomPlusEnabled
        {
            set { simpleButtonZoomPlus.Enabled = value; }
        }

        [Browsable(false)]
        public bool IsZoomMinusEnabled
        {
            set { simpleButtonZoomMinus.Enabled = value; }
        }

        /// <summary>
        /// Chooses the light layout that CameraLightVisible applies; it changes nothing by itself.
        /// </summary>
        [Browsable(false)]
        public bool IsCameraLightControlCompletelyVisible { get; set; }

        private void SetLightOnOffButtonImage(Bitmap aLightbulbImage)
        {
            // Keeps all three on/off buttons, drop-down, popup entry and external button, on the
            // same image.
            LightOnOff_cameraDropDownButton.ButtonImage = aLightbulbImage;
            cameraButtonTextPopupLightOnOff.ButtonImage = aLightbulbImage;
            cameraButtonExtLightOnOff.ButtonImage = aLightbulbImage;
        }

        [Browsable(false)]
        public bool IsTemperatureEmergencyBlinkingEnabled
        {
            set
            {
                // Turning blinking off restores the level image at once so the emergency phase is
                // not left on screen. The Tag phase is not reset, so the next run starts from the
                // phase last stored.
                m_TimerTemperatureEmergency.Enabled = value;

                if (!value)
                {
                    SetCameraLightImage();
                }
            }
        }

        private void SetCameraLightImage()
        {
            // Skipped while automatic light control runs; that setter restores the image itself
            // when it ends.
            if (!m_AutomaticLightControlInProcess)
            {
                // The helper receives the level and the negated disabled flag; the resulting image
                // goes to all three on/off buttons.
                Bitmap cameraLightImage = CameraLightingButtonHelper.GetCameraLightImage(m_CameraLight, !m_IsAutomaticLightControlDisabled);
                SetLightOnOffButtonImage(cameraLightImage);
            }
        }

        #region TimerInfoWarningDialog Methoden

        /// <summary>
        /// TimerThread Methode
        /// </summary>
        private void M_TimerTemperatureEmergency_Tick(object aSender, EventArgs aEventArgs)
        {
            // The phase is kept in Tag. Any value other than a boxed true, including the initial
            // null, shows the emergency image and stores true. The next tick restores the level
            // image through SetCameraLightImage and stores false. At 500 ms each image stays for
            // half a second.
            if ((m_TimerTemperatureEmergency.Tag is bool) && ((bool)m_TimerTemperatureEmergency.Tag))
            {
                SetCameraLightImage();

                m_TimerTemperatureEmergency.Tag = false;
            }
            else
            {
                SetLightOnOffButtonImage(resImagesBob.AccuEmergency);

                m_TimerTemperatureEmergency.Tag = true;
            }
        }

        #endregion

        [Category("MIRAVEL")]
        [Description("Button für zusätzliche Lichtsteuerung (ZSW/Beleuchtungsgruppen) ein/aus (über DropDownMenü) verfügbar")]
        public bool AdditionalLightControlAvailable
        {
            get { return m_AdditionalLightControlAvailable; }
            set
            {
                m_AdditionalLightControlAvailable = value;

                // Only true configures the button: a 47x40 drop-down with a plain arrow and no
                // popup, until UpdateLightOnOffDropDownButton attaches one. Each handler is
                // removed before it is added, so repeated sets and the subscription
                // InitializeComponent already made on cameraButtonExtLightOnOff leave exactly one
                // handler per button. Setting false undoes nothing.
                if (m_AdditionalLightControlAvailable)
                {
                    LightOnOff_cameraDropDownButton.MinimumSize = new Size(47, 40);
                    LightOnOff_cameraDropDownButton.Size = new Size(47, 40);
                    LightOnOff_cameraDropDownButton.ButtonDropDownArrowStyle = DropDownArrowStyle.Show;
                    LightOnOff_cameraDropDownButton.DropDownControl = null;

                    LightOnOff_cameraDropDownButton.ButtonClick -= LightOnOff_cameraDropDownButton_ButtonClick;
                    LightOnOff_cameraDropDownButton.ButtonClick += LightOnOff_cameraDropDownButton_ButtonClick;
                    cameraButtonExtLightOnOff.ButtonClick -= LightOnOff_cameraDropDownButton_ButtonClick;
                    cameraButtonExtLightOnOff.ButtonClick += LightOnOff_cameraDropDownButton_ButtonClick;
                }
            }
        }

        #region Camera DropDownButton Methoden

        /// <summary>
        /// Light OnOff ButtonClick
        /// </summary>
        private void LightOnOff_cameraDropDownButton_ButtonClick(object aSender, EventArgs aEventArgs)
        {
            // The drop-down, the external on/off button and the popup's on/off entry all end here,
            // so each one toggles the light through the same view-model call.
            ViewModelBobCamera?.OnClickCameraLightOnOff();
        }

        #endregion

        /// <summary>
        /// Temperatur-Warndialog oberhalb des Licht-Buttons andocken
        /// </summary>
        public void DockTemperatueWarningDialog(ICameraTemperatureInfoDialog aTemperatureEmergencyDialog)
        {
            // A null dialog is ignored. The anchor is the external on/off button if visible, else
            // the drop-down. The dialog goes to x = 1 with its bottom edge on the anchor's top.
            // Example: anchor at screen Y 700, dialog height 120 gives Y 580.
            if (aTemperatureEmergencyDialog != null)
            {
                Point buttonLocation = PointToScreen(cameraButtonExtLightOnOff.Visible ? cameraButtonExtLightOnOff.Location : LightOnOff_cameraDropDownButton.Location);
                aTemperatureEmergencyDialog.Location = new Point(1, buttonLocation.Y - aTemperatureEmergencyDialog.Height);
            }
        }

        public bool ZwsVisible
        {
            get { return m_ZwsVisible; }
            set
            {
                // Ignored unless AdditionalLightControlAvailable was set true first; the value is
                // not kept for later.
                if (!AdditionalLightControlAvailable)
                {
                    return;
                }

                // A call from another thread re-enters this setter on the UI thread through
                // BeginInvoke and returns at once, so the change may land after the caller has
                // moved on.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => ZwsVisible = value));
                    return;
                }

                m_ZwsVisible = value;
                zsw1_cameraButtonWithText.Visible = m_ZwsVisible;
                zsw2_cameraButtonWithText.Visible = m_ZwsVisible;
                UpdateLightOnOffDropDownButton();
            }
        }

        private void UpdateLightOnOffDropDownButton()
        {
            // A split button with the ZWS popup appears only when supplementary lighting is
            // enabled and at least one switch or group is visible. Example: enabled and only
            // Lighting03Visible true gives a 57x40 SplitButton. Otherwise, with additional light
            // control available, it falls back to 47x40 with no popup; with neither, the button is
            // left unchanged.
            if (IsSupplementaryLightingEnabled)
            {
                // Any visible switch or lighting group, group 5 included, switches the button to
                // the split drop-down.
                if (m_ZwsVisible || Lighting01Visible || Lighting02Visible || Lighting03Visible || Lighting04Visible || Lighting05Visible)
                {
                    LightOnOff_cameraDropDownButton.MinimumSize = new Size(57, 40);
                    LightOnOff_cameraDropDownButton.Size = new Size(57, 40);
                    LightOnOff_cameraDropDownButton.ButtonDropDownArrowStyle = DropDownArrowStyle.SplitButton;
                    LightOnOff_cameraDropDownButton.DropDownControl = zws_popupControlContainer;
                    return;
                }
            }

            if (m_AdditionalLightControlAvailable)
            {
                LightOnOff_cameraDropDownButton.MinimumSize = new Size(47, 40);
                LightOnOff_cameraDropDownButton.Size = new Size(47, 40);
                LightOnOff_cameraDropDownButton.ButtonDropDownArrowStyle = DropDownArrowStyle.Show;
                LightOnOff_cameraDropDownButton.DropDownControl = null;
            }
        }

        /// <summary>
        /// Same rules as ZwsVisible (availability gate, marshalling, drop-down update), applied to
        /// lighting group 1; groups 2 to 5 below repeat the same setter.
        /// </summary>
        public bool Lighting01Visible
        {
            get { return m_Lighting01Visible; }
            set
            {
                if (!AdditionalLightControlAvailable)
                {
                    return;
                }

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => Lighting01Visible = value));
                    return;
                }

                m_Lighting01Visible = value;
                lighting01_cameraButtonWithText.Visible = m_Lighting01Visible;
                UpdateLightOnOffDropDownButton();
            }
        }

        public bool Lighting02Visible
        {
            get { return m_Lighting02Visible; }
            set
            {
                if (!AdditionalLightControlAvailable)
                {
                    return;
                }

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => Lighting02Visible = value));
                    return;
                }

                m_Lighting02Visible = value;
                lighting02_cameraButtonWithText.Visible = m_Lighting02Visible;
                UpdateLightOnOffDropDownButton();
            }
        }

        public bool Lighting03Visible
        {
            get { return m_Lighting03Visible; }
            set
            {
                if (!AdditionalLightControlAvailable)
                {
                    return;
                }

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => Lighting03Visible = value));
                    return;
                }

                m_Lighting03Visible = value;
                lighting03_cameraButtonWithText.Visible = m_Lighting03Visible;
                UpdateLightOnOffDropDownButton();
            }
        }

        public bool Lighting04Visible
        {
            get { return m_Lighting04Visible; }
            set
            {
                if (!AdditionalLightControlAvailable)
                {
                    return;
                }

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => Lighting04Visible = value));
                    return;
                }

                m_Lighting04Visible = value;
                lighting04_cameraButtonWithText.Visible = m_Lighting04Visible;
                UpdateLightOnOffDropDownButton();
            }
        }

        public bool Lighting05Visible
        {
            get { return m_Lighting05Visible; }
            set
            {
                if (!AdditionalLightControlAvailable)
                {
                    return;
                }

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => Lighting05Visible = value));
                    return;
                }

                m_Lighting05Visible = value;
                lighting05_cameraButtonWithText.Visible = m_Lighting05Visible;
                UpdateLightOnOffDropDownButton();
            }
        }

        /// <summary>
        /// Status der Beleuchtungsgruppen setzen
        /// </summary>
        public void SetLightingStatus(bool aLighting01On, bool aLighting02On, bool aLighting03On, bool aLighting04On, bool aLighting05On)
        {
            // Marshals to the UI thread like the visibility setters; each flag only chooses its
            // button's on or off image and does not change visibility.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => SetLightingStatus(aLighting01On, aLighting02On, aLighting03On, aLighting04On, aLighting05On)));
                return;
            }

            if (aLighting01On)
            {
                lighting01_cameraButtonWithText.ButtonImage = resImagesBob.Light02On_40x40;
            }
            else
            {
                lighting01_cameraButtonWithText.ButtonImage = resImagesBob.Light02Off_40x40;
            }

            if (aLighting02On)
            {
                lighting02_cameraButtonWithText.ButtonImage = resImagesBob.Light01On_40x40;
            }
            else
            {
                lighting02_cameraButtonWithText.ButtonImage = resImagesBob.Light01Off_40x40;
            }

            if (aLighting03On)
            {
                lighting03_cameraButtonWithText.ButtonImage = resImagesBob.Light03On_40x40;
            }
            else
            {
                lighting03_cameraButtonWithText.ButtonImage = resImagesBob.Light03Off_40x40;
            }

            if (aLighting04On)
            {
                lighting04_cameraButtonWithText.ButtonImage = resImagesBob.Light04On_40x40;
            }
            else
            {
                lighting04_cameraButtonWithText.ButtonImage = resImagesBob.Light04Off_40x40;
            }

            if (aLighting05On)
            {
                lighting05_cameraButtonWithText.ButtonImage = resImagesBob.Light05On_40x40;
            }
            else
            {
                lighting05_cameraButtonWithText.ButtonImage = resImagesBob.Light05Off_40x40;
            }
        }

        /// <summary>
        /// Unlike ZwsVisible, this setter does not depend on AdditionalLightControlAvailable; it
        /// marshals, stores the state and swaps the image.
        /// </summary>
        public bool Zws1On
        {
            get { return m_Zws1On; }
            set
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => Zws1On = value));
                    return;
                }

                m_Zws1On = value;

                if (value)
                {
                    zsw1_cameraButtonWithText.ButtonImage = resImagesBob.Zsw1On;
                }
                else
                {
                    zsw1_cameraButtonWithText.ButtonImage = resImagesBob.Zsw1Off;
                }
            }
        }

        /// <summary>
        /// Same as Zws1On, for the second switch.
        /// </summary>
        public bool Zws2On
        {
            get { return m_Zws2On; }
            set
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => Zws2On = value));
                    return;
                }

                m_Zws2On = value;

                if (value)
                {
                    zsw2_cameraButtonWithText.ButtonImage = resImagesBob.Zsw2On;
                }
                else
                {
                    zsw2_cameraButtonWithText.ButtonImage = resImagesBob.Zsw2Off;
                }
            }
        }

        #region ZSW Methoden

        /// <summary>
        /// ZSW1 ButtonClick
        /// </summary>
        private void zsw1_simpleButton_Click(object sender, EventArgs e)
        {
            // Forwarded to the light extension view model; no effect when none is attached.
            ViewModelCameraLightExt?.OnClickZsw1();
        }

        /// <summary>
        /// ZSW2 ButtonClick
        /// </summary>
        private void zsw2_simpleButton_Click(object sender, EventArgs e)
        {
            ViewModelCameraLightExt?.OnClickZsw2();
        }

        #endregion

        #region Lighting Methoden

        /// <summary>
        /// Lighting01 ButtonClick
        /// </summary>
        private void lighting01_cameraButtonWithText_ButtonClick(object sender, EventArgs e)
        {
            // Each lighting-group button forwards to its own view-model method; none changes an
            // image here, since images come from SetLightingStatus.
            ViewModelCameraLightExt?.OnClickLighting01();
        }

        /// <summary>
        /// Lighting02 ButtonClick
        /// </summary>
        private void lighting02_cameraButtonWithText_ButtonClick(object sender, EventArgs e)
        {
            ViewModelCameraLightExt?.OnClickLighting02();
        }

        /// <summary>
        /// Lighting03 ButtonClick
        /// </summary>
        private void lighting03_cameraButtonWithText_ButtonClick(object sender, EventArgs e)
        {
            ViewModelCameraLightExt?.OnClickLighting03();
        }

        /// <summary>
        /// Lighting04 ButtonClick
        /// </summary>
        private void lighting04_cameraButtonWithText_ButtonClick(object sender, EventArgs e)
        {
            ViewModelCameraLightExt?.OnClickLighting04();
        }

        /// <summary>
        /// Lighting05 ButtonClick
        /// </summary>
        private void lighting05_cameraButtonWithText_ButtonClick(object sender, EventArgs e)
        {
            ViewModelCameraLightExt?.OnClickLighting05();
        }

        private void cameraButtonAutomaticLedGroupControl_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            // Asks for the automatic LED group mode to be toggled; the button's On look is set
            // separately through IsAutomaticLedGroupControlOn.
            ViewModelCameraLightExt?.OnClickToggleAutomaticLedGroupControl();
        }
        #endregion

        #region Methoden für LightPlus, LightMinus

        /// <summary>
        /// Kameralicht plus per ButtonClick
        /// </summary>
        private void simpleButtonLightPlus_Click(object sender, EventArgs e)
        {
            // A hold ends with a click after the timer has already stepped; the flag makes that
            // click skip, so a hold adds no extra step. A quick tap never ticks and gets its one
            // step here.
            if (m_TimerTicked)
            {
                m_TimerTicked = false;
                return;
            }

            ViewModelBobCamera?.IncrementCameraLight();
        }

        /// <summary>
        /// Kameralicht plus per Timer (Drücken des Buttons)
        /// </summary>
        private void timerLightPlus_Tick(object sender, EventArgs e)
        {
            // Marks that at least one repeat step happened during this hold.
            m_TimerTicked = true;

            ViewModelBobCamera?.IncrementCameraLight();
        }

        /// <summary>
        /// Kameralicht plus MouseDown
        /// </summary>
        private void simpleButtonLightPlus_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse and pointer events both start and stop the same timer, so either input repeats
            // while held.
            timerLightPlus.Enabled = true;
        }

        /// <summary>
        /// Kameralicht plus MouseUp
        /// </summary>
        private void simpleButtonLightPlus_MouseUp(object sender, MouseEventArgs e)
        {
            // Stops repeating; m_TimerTicked stays set for the following click to clear.
            timerLightPlus.Enabled = false;
        }

        /// <summary>
        /// Kameralicht minus per ButtonClick
        /// </summary>
        private void simpleButtonLightMinus_Click(object sender, EventArgs e)
        {
            // Same skip rule as the plus click, for one decrement.
            if (m_TimerTicked)
            {
                m_TimerTicked = false;
                return;
            }

            ViewModelBobCamera?.DecrementCameraLight();
        }

        /// <summary>
        /// Kameralicht minus per Timer (Drücken des Buttons)
        /// </summary>
        private void timerLightMinus_Tick(object sender, EventArgs e)
        {
            // Same as timerLightPlus_Tick, stepping down.
            m_TimerTicked = true;

            ViewModelBobCamera?.DecrementCameraLight();
        }

        /// <summary>
        /// Kameralicht minus MouseDown
        /// </summary>
        private void simpleButtonLightMinus_MouseDown(object sender, MouseEventArgs e)
        {
            timerLightMinus.Enabled = true;
        }

        /// <summary>
        /// Kameralicht minus MouseUp
        /// </summary>
        private void simpleButtonLightMinus_MouseUp(object sender, MouseEventArgs e)
        {
            timerLightMinus.Enabled = false;
        }

        /// <summary>
        /// Kameralicht plus PointerUpdate
        /// </summary>
        private void simpleButtonLightPlus_PointerUpdate(object sender, EventArgs e, ref bool handled)
        {
            // Pointer contact starts the repeat just like MouseDown; handled is passed by
            // reference and set to true for the raising button.
            timerLightPlus.Enabled = true;
            handled = true;
        }

        /// <summary>
        /// Kameralicht plus PointerLeave
        /// </summary>
        private void simpleButtonLightPlus_PointerLeave(object sender, EventArgs e, ref bool handled)
        {
            // Leaving the button stops the repeat like MouseUp does.
            timerLightPlus.Enabled = false;
            handled = true;
        }

        /// <summary>
        /// Kameralicht minus PointerUpdate
        /// </summary>
        private void simpleButtonLightMinus_PointerUpdate(object sender, EventArgs e, ref bool handled)
        {
            timerLightMinus.Enabled = true;
            handled = true;
        }

        /// <summary>
        /// Kameralicht minus PointerLeave
        /// </summary>
        private void simpleButtonLightMinus_PointerLeave(object sender, EventArgs e, ref bool handled)
        {
            timerLightMinus.Enabled = false;
            handled = true;
        }

        #endregion

        #region Methoden für Scheiben, Fokus

        /// <summary>
        /// geöffnete PopUpCtrls schliessen
        /// </summary>
        public void HidePopUps()
        {
            // Closes the light, focus and shutter popups; the ZWS popup is not closed here.
            popupContainerLightControl.HidePopup();
            popupContainerFocusControl.HidePopup();
            popupContainerShutterControl.HidePopup();
        }

        /// <summary>
        /// ProgressBar Shutter Minus MouseDown
        /// </summary>
        private void simpleButtonShutterMinus_MouseDown(object sender, MouseEventArgs e)
        {
            // The shutter handlers follow the same pattern as the light ones: press or pointer
            // contact starts a timer, release or leave stops it.
            timerShutterMinus.Enabled = true;
        }

        /// <summary>
        /// ProgressBar Shutter Minus MouseUp
        /// </summary>
        private void simpleButtonShutterMinus_MouseUp(object sender, MouseEventArgs e)
        {
            timerShutterMinus.Enabled = false;
        }

        /// <summary>
        /// ProgressBar Shutter Minus PointerUpdate
        /// </summary>
        private void simpleButtonShutterMinus_PointerUpdate(object sender, EventArgs e, ref bool handled)
        {
            timerShutterMinus.Enabled = true;
            handled = true;
        }

        /// <summary>
        /// ProgressBar Shutter Minus PointerLeave
        /// </summary>
        private void simpleButtonShutterMinus_PointerLeave(object sender, EventArgs e, ref bool handled)
        {
            timerShutterMinus.Enabled = false;
            handled = true;
        }

        /// <summary>
        /// ProgressBar Shutter Minus ButtonClick
        /// </summary>
        private void simpleButtonShutterMinus_Click(object sender, EventArgs e)
        {
            // Skips the step when a timer tick already handled this hold.
            if (m_TimerTicked)
            {
                m_TimerTicked = false;
                return;
            }
            ViewModelBobCamera?.SetShutterMinus();
        }

        /// <summary>
        /// Schutter Default ButtonClick
        /// </summary>
        private void simpleButtonShutterDefault_Click(object sender, EventArgs e)
        {
            // Raised by the middle entry of the shutter popup; the shutter drop-down button itself
            // has no click handler and only opens the popup.
            ViewModelBobCamera?.SetShutterDefault();
        }

        /// <summary>
        /// ProgressBar Shutter Plus per Timer
        /// </summary>
        private void timerShutterPlus_Tick(object sender, EventArgs e)
        {
            // Marks the hold as already stepped, then raises the shutter once.
            m_TimerTicked = true;

            ViewModelBobCamera?.SetShutterPlus();
        }

        /// <summary>
        /// ProgressBar Shutter Plus ButtonClick
        /// </summary>
        private void simpleButtonShutterPlus_Click(object sender, EventArgs e)
        {
            if (m_TimerTicked)
            {
                m_TimerTicked = false;
                return;
            }
            ViewModelBobCamera?.SetShutterPlus();
        }

        /// <summary>
        /// ProgressBar Shutter Plus MouseDown
        /// </summary>
        private void simpleButtonShutterPlus_MouseDown(object sender, MouseEventArgs e)
        {
            timerShutterPlus.Enabled = true;
        }

        /// <summary>
        /// ProgressBar Shutter Plus MouseUp
        /// </summary>
        private void simpleButtonShutterPlus_MouseUp(object sender, MouseEventArgs e)
        {
            timerShutterPlus.Enabled = false;
        }

        /// <summary>
        /// ProgressBar Shutter Plus PointerUpdate
        /// </summary>
        private void simpleButtonShutterPlus_PointerUpdate(object sender, EventArgs e, ref bool handled)
        {
            timerShutterPlus.Enabled = true;
            handled = true;
        }

        /// <summary>
        /// ProgressBar Shutter Plus PointerLeave
        /// </summary>
        private void simpleButtonShutterPlus_PointerLeave(object sender, EventArgs e, ref bool handled)
        {
            timerShutterPlus.Enabled = false;
            handled = true;
        }

        /// <summary>
        /// ProgressBar Shutter Minus per Timer
        /// </summary>
        private void timerShutterMinus_Tick(object sender, EventArgs e)
        {
            // Marks the hold as already stepped, then lowers the shutter once.
            m_TimerTicked = true;
            ViewModelBobCamera?.SetShutterMinus();
        }

        /// <summary>
        /// Switches only the drop-down; its popup entries can be reached only through it.
        /// </summary>
        public bool ShutterVisible
        {
            get { return simpleButtonShutterDefault.Visible; }
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod().Name + " value = " + value + " ShutterAvailable = " + ShutterAvailable);
                }

                simpleButtonShutterDefault.Visible = value && ShutterAvailable;
                simpleButtonShutterDefault.CameraButtonVisible = value && ShutterAvailable;
            }
        }

        [Category("MIRAVEL")]
        [Description("Schutteranzeige für dieses Panel verfügbar?")]
        public bool ShutterAvailable
        {
            get { return m_ShutterAvailable; }
            set
            {
                m_ShutterAvailable = value;

                if (DesignMode)
                {
                    ShutterVisible = value;
                }
            }
        }

        /// <summary>
        /// Focus Plus ButtonClick
        /// </summary>
        private void simpleButtonFocusPlus_Click(object sender, EventArgs e)
        {
            // Also raised by the popup focus-plus entry, which shares these handlers and the
            // shared m_TimerTicked.
            if (m_TimerTicked)
            {
                m_TimerTicked = false;
                return;
            }
            ViewModelBobCamera?.SetFocusPlus();
        }

        /// <summary>
        /// Focus Minus ButtonClick
        /// </summary>
        private void simpleButtonFocusMinus_Click(object sender, EventArgs e)
        {
            if (m_TimerTicked)
            {
                m_TimerTicked = false;
                return;
            }

            ViewModelBobCamera?.SetFocusMinus();
        }

        /// <summary>
        /// Focus Plus per Timer
        /// </summary>
        private void timerFocusPlus_Tick(object sender, EventArgs e)
        {
            m_TimerTicked = true;

            // Steps only while simpleButtonFocusMinus is visible; the flag is set either way, so
            // the following click is still skipped.
            if (FocusVisible)
            {
                ViewModelBobCamera?.SetFocusPlus();
            }
        }

        /// <summary>
        /// Focus Minus per Timer
        /// </summary>
        private void timerFocusMinus_Tick(object sender, EventArgs e)
        {
            m_TimerTicked = true;

            // Same visibility check as timerFocusPlus_Tick.
            if (FocusVisible)
            {
                ViewModelBobCamera?.SetFocusMinus();
            }
        }

        /// <summary>
        /// Focus Plus MouseDown
        /// </summary>
        private void simpleButtonFocusPlus_MouseDown(object sender, MouseEventArgs e)
        {
            timerFocusPlus.Enabled = true;
        }

        /// <summary>
        /// Focus Plus MouseUp
        /// </summary>
        private void simpleButtonFocusPlus_MouseUp(object sender, MouseEventArgs e)
        {
            timerFocusPlus.Enabled = false;
        }

        /// <summary>
        /// Focus Minus MouseDown
        /// </summary>
        private void simpleButtonFocusMinus_MouseDown(object sender, MouseEventArgs e)
        {
            timerFocusMinus.Enabled = true;
        }

        /// <summary>
        /// Focus Minus MouseUp
        /// </summary>
        private void simpleButtonFocusMinus_MouseUp(object sender, MouseEventArgs e)
        {
            timerFocusMinus.Enabled = false;
        }

        /// <summary>
        /// Focus Plus PointerUpdate
        /// </summary>
        private void simpleButtonFocusPlus_PointerUpdate(object sender, EventArgs e, ref bool handled)
        {
            timerFocusPlus.Enabled = true;
            handled = true;
        }

        /// <summary>
        /// Focus Plus PointerLeave
        /// </summary>
        private void simpleButtonFocusPlus_PointerLeave(object sender, EventArgs e, ref bool handled)
        {
            timerFocusPlus.Enabled = false;
            handled = true;
        }

        /// <summary>
        /// Focus Minus PointerUpdate
        /// </summary>
        private void simpleButtonFocusMinus_PointerUpdate(object sender, EventArgs e, ref bool handled)
        {
            timerFocusMinus.Enabled = true;
            handled = true;
        }

        /// <summary>
        /// Focus Minus PointerLeave
        /// </summary>
        private void simpleButtonFocusMinus_PointerLeave(object sender, EventArgs e, ref bool handled)
        {
            timerFocusMinus.Enabled = false;
            handled = true;
        }

        /// <summary>
        /// AutoFocusOnOff ButtonClick
        /// </summary>
        private void simpleButtonAutoFocusOnOff_Click(object sender, EventArgs e)
        {
            // The strip button and the popup entry share this handler.
            ViewModelBobCamera?.OnClickAutoFocusOnOff();
        }

        /// <summary>
        /// Save Focus ButtonClick
        /// </summary>
        private void simpleButtonSaveFocus_Click(object sender, EventArgs e)
        {
            // The strip button raises it on OnFingerDownOrMouseClick and the popup entry on
            // ButtonClick.
            ViewModelBobCamera?.OnClickSaveFocus();
        }

        #endregion

        #region Methoden für Zoom

        /// <summary>
        /// Zoom Minus ButtonClick
        /// </summary>
        private void simpleButtonZoomMinus_Click(object sender, EventArgs e)
        {
            if (m_TimerTicked)
            {
                m_TimerTicked = false;
                return;
            }
            ViewModelBobCamera?.SetZoomMinus();
        }

        /// <summary>
        /// Zoom Plus ButtonClick
        /// </summary>
        private void simpleButtonZoomPlus_Click(object sender, EventArgs e)
        {
            if (m_TimerTicked)
            {
                m_TimerTicked = false;
                return;
            }
            ViewModelBobCamera?.SetZoomPlus();
        }

        /// <summary>
        /// Zoom Minus MouseDown
        /// </summary>
        private void simpleButtonZoomMinus_MouseDown(object sender, MouseEventArgs e)
        {
            // Only one direction flag is true before the shared timer starts, so each tick zooms
            // one way.
            m_ZoomPlusButtonDown = false;
            m_ZoomMinusButtonDown = true;
            timerZoom.Enabled = true;
        }

        /// <summary>
        /// Zoom Minus MouseUp
        /// </summary>
        private void simpleButtonZoomMinus_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears both directions and stops the timer; m_TimerTicked stays set for the
            // following click.
            m_ZoomPlusButtonDown = false;
            m_ZoomMinusButtonDown = false;
            timerZoom.Enabled = false;
        }

        /// <summary>
        /// Zoom Plus MouseDown
        /// </summary>
        private void simpleButtonZoomPlus_MouseDown(object sender, MouseEventArgs e)
        {
            m_ZoomPlusButtonDown = true;
            m_ZoomMinusButtonDown = false;
            timerZoom.Enabled = true;
        }

        /// <summary>
        /// Zoom Plus MouseUp
        /// </summary>
        private void simpleButtonZoomPlus_MouseUp(object sender, MouseEventArgs e)
        {
            m_ZoomPlusButtonDown = false;
            m_ZoomMinusButtonDown = false;
            timerZoom.Enabled = false;
        }

        /// <summary>
        /// Zoom per Timer
        /// </summary>
        private void timerZoom_Tick(object sender, EventArgs e)
        {
            // Minus is tested first; with neither flag set, a tick only marks m_TimerTicked.
            m_TimerTicked = true;

            if (m_ZoomMinusButtonDown)
            {
                ViewModelBobCamera?.SetZoomMinus();

            }
            else if (m_ZoomPlusButtonDown)
            {
                ViewModelBobCamera?.SetZoomPlus();

            }
        }

        /// <summary>
        /// Zoom Plus PointerUpdate
        /// </summary>
        private void simpleButtonZoomPlus_PointerUpdate(object sender, EventArgs e, ref bool handled)
        {
            // Touch variant of the zoom-plus press: same flags, same timer.
            m_ZoomPlusButtonDown = true;
            m_ZoomMinusButtonDown = false;
            timerZoom.Enabled = true;
            handled = true;
        }

        /// <summary>
        /// Zoom Plus PointerLeave
        /// </summary>
        private void simpleButtonZoomPlus_PointerLeave(object sender, EventArgs e, ref bool handled)
        {
            m_ZoomPlusButtonDown = true;
            m_ZoomMinusButtonDown = false;
            // Leaving stops the timer; the direction flags are read only while it runs.
            timerZoom.Enabled = false;
            handled = true;
        }

        /// <summary>
        /// Zoom Minus PointerUpdate
        /// </summary>
        private void simpleButtonZoomMinus_PointerUpdate(object sender, EventArgs e, ref bool handled)
        {
            m_ZoomPlusButtonDown = false;
            m_ZoomMinusButtonDown = true;
            timerZoom.Enabled = true;
            handled = true;
        }

        /// <summary>
        /// Zoom Minus PointerLeave
        /// </summary>
        private void simpleButtonZoomMinus_PointerLeave(object sender, EventArgs e, ref bool handled)
        {
            m_ZoomPlusButtonDown = false;
            m_ZoomMinusButtonDown = true;
            // Stops the zoom timer like the mouse release does.
            timerZoom.Enabled = false;
            handled = true;
        }

        #endregion

        /// <summary>
        /// In the designer this also applies Is360DegTurnVisible so the preview matches.
        /// </summary>
        [Category("MIRAVEL")]
        [Description("360° Drehung verfügbar?")]
        public bool Is360DegTurnAvailable
        {
            get { return m_Is360DegTurnAvailable; }
            set
            {
                m_Is360DegTurnAvailable = value;

                if (DesignMode)
                {
                    Is360DegTurnVisible = value;
                }
            }
        }

        /// <summary>
        /// CamControl Neigekopf
        /// </summary>
        public IViBobCameraTiltModus CameraTiltModusView
        {
            // Exposes the embedded tilt control through its interface.
            get { return ucBobCameraTiltModus1; }
        }

        public bool CameraModusTiltHeadAvailable
        {
            // Passes straight through to the embedded tilt control.
            get { return ucBobCameraTiltModus1.CameraModusTiltHeadAvailable; }
            set { ucBobCameraTiltModus1.CameraModusTiltHeadAvailable = value; }
        }

        /// <summary>
        /// 360° Turn ButtonClick
        /// </summary>
        private void simpleButton360DegTurn_Click(object sender, EventArgs e)
        {
            // Forwards the 360-degree turn request; the active image is set through
            // Is360TurnActive.
            ViewModelBobCamera?.OnClick360DegTurn();
        }

        /// <summary>
        /// E-Flip ButtonClick
        /// </summary>
        private void buttonEFlip_ButtonClick(object sender, EventArgs e)
        {
            ViewModelBobCamera?.OnClickEFlip();
        }

        /// <summary>
        /// Polaris Mode ButtonClick
        /// </summary>
        private void simpleButtonPolarisMode_Click(object sender, EventArgs e)
        {
            ViewModelBobCamera?.OnClickPolarisMode();
        }

        /// <summary>
        /// OnePushDefault ButtonClick
        /// </summary>
        private void buttonOnePushDefault_ButtonClick(object sender, EventArgs e)
        {
            ViewModelBobCamera?.OnClickOnePushDefault();
        }

        /// <summary>
        /// In the designer this also applies OnePushDefaultVisible.
        /// </summary>
        [Category("MIRAVEL")]
        [Description("OnePushDefault auf Panel verfügbar")]
        public bool OnePushDefaultAvailable
        {
            get { return m_OnePushDefaultAvailable; }
            set
            {
                m_OnePushDefaultAvailable = value;

                if (DesignMode)
                {
                    OnePushDefaultVisible = value;
                }
            }
        }

        /// <summary>
        /// CamControl
        /// </summary>
        public IViBobCameraLaser CameraLaserView
        {
            // Exposes the embedded laser control through its interface.
            get { return ucBobCameraLaser1; }
        }

        /// <summary>
        /// Laser verfügbar
        /// </summary>
        public bool LaserAvailable
        {
            get { return ucBobCameraLaser1.LaserAvailable; }
            set { ucBobCameraLaser1.LaserAvailable = value; }
        }

        /// <summary>
        /// SizeChanged
        /// </summary>
        private void ucBobInspectionCameraPanel_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            // Stretches the embedded controls across the cross axis: in vertical layout each one
            // takes the panel's width, in horizontal layout its height. Their size along the main
            // axis comes back through the OnPanelWidthChanged handlers.
            if (VerticalAlignment)
            {
                ucBobCameraLaser1.Width = Width;
                ucBobCameraCleaning1.Width = Width;
                ucBobCameraTiltModus1.Width = Width;
            }
            else
            {
                ucBobCameraLaser1.Height = Height;
                ucBobCameraCleaning1.Height = Height;
                ucBobCameraTiltModus1.Height = Height;
            }
        }

        /// <summary>
        /// CamControl Cleaning
        /// </summary>
        public IViBobCameraCleaning CameraCleaningView
        {
            // Exposes the embedded cleaning control through its interface.
            get { return ucBobCameraCleaning1; }
        }

        /// <summary>
        /// CamControl Cleaning verfügbar
        /// </summary>
        public bool CameraCleaningAvailable
        {
            get { return ucBobCameraCleaning1.IsCameraCleaningAvailable; }
            set { ucBobCameraCleaning1.IsCameraCleaningAvailable = value; }
        }

        public bool VerticalAlignment
        {
            // The getter is private and reads the container, so the container alone holds the
            // current layout direction.
            private get => cameraButtonContainer1.VerticalAlignment;
            set
            {
                // A vertical strip lets the host panels grow in height and a horizontal one in
                // width. Each embedded control is told too, and the container is switched last,
                // just before the recalculation.
                cameraPanelCameraCleaning.FlexibleWidth = !value;
                cameraPanelCameraCleaning.FlexibleHeight = value;
                ucBobCameraCleaning1.VerticalAlignment = value;

                cameraPanelLaser.FlexibleWidth = !value;
                cameraPanelLaser.FlexibleHeight = value;
                ucBobCameraLaser1.VerticalAlignment = value;

                cameraPanelTiltHead.FlexibleWidth = !value;
                cameraPanelTiltHead.FlexibleHeight = value;
                ucBobCameraTiltModus1.VerticalAlignment = value;

                cameraButtonContainer1.VerticalAlignment = value;

                CalculatePanelWidth();
            }
        }

        public bool IsLaserEnabled
        {
            // Enables or disables the whole embedded laser control.
            set { ucBobCameraLaser1.Enabled = value; }
        }

        [Browsable(false)]
        public bool IsSupplementaryLightingEnabled
        {
            get { return m_IsSupplementaryLightingEnabled; }
            set
            {
                // Re-evaluated at once, so the light button switches between the split drop-down
                // and the plain button.
                m_IsSupplementaryLightingEnabled = value;
                UpdateLightOnOffDropDownButton();
            }
        }

        [Browsable(false)]
        public bool IsEFlipEnabled
        {
            set { buttonEFlip.Enabled = value; }
        }

        private void cameraButtonEnableAutoLightControl_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Asks the view model to toggle; the button image is set through
            // IsAutomatedLightControlDisabled, not here.
            ViewModelBobCamera?.SwapAutomatedLightContolEnabled();
        }

        [Browsable(false)]
        public bool IsSaveFocusEnabled
        {
            set { simpleButtonSaveFocus.Enabled = value; }
        }

        [Browsable(false)]
        public bool IsAutomaticLightControlActivationVisible
        {
            set
            {
                cameraButtonEnableAutoLightControl.Visible = value;
                cameraButtonEnableAutoLightControl.CameraButtonVisible = value;
            }
        }

        [Browsable(false)]
        public bool IsAutomatedLightControlDisabled
        {
            set
            {
                // The stored flag also feeds SetCameraLightImage, so the bulb image is refreshed
                // in the same call.
                m_IsAutomaticLightControlDisabled = value;
                cameraButtonEnableAutoLightControl.ButtonImage = value ? resImagesBob.automaticLightControlOn : resImagesBob.automaticLightControlOff;
                SetCameraLightImage();
            }
        }

        [Browsable(false)]
        public bool IsAutomaticLedGroupControlActivationVisible
        {
            set
            {
                // Shows or hides the automatic LED group button inside the ZWS popup.
                cameraButtonAutomaticLedGroupControl.Visible = value;
                cameraButtonAutomaticLedGroupControl.CameraButtonVisible = value;
            }
        }

        [Browsable(false)]
        public bool IsAutomaticLedGroupControlOn
        {
            set { cameraButtonAutomaticLedGroupControl.On = value; }
        }

        [Browsable(false)]
        public bool Is360TurnActive
        {
            // Image only; the turn itself is started by simpleButton360DegTurn_Click.
            set { simpleButton360DegTurn.ButtonImage = value ? resImagesBob.Rotate32On : resImagesBob.Rotate32; }
        }

        /// <summary>
        /// In the designer this also applies ImageStabiliserVisible.
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Bildstabilisator für dieses Panel verfügbar?")]
        public bool ImageStabiliserAvailable
        {
            get { return m_ImageStabiliserAvailable; }
            set
            {
                m_ImageStabiliserAvailable = value;

                if (DesignMode)
                {
                    ImageStabiliserVisible = value;
                }
            }
        }

        [Browsable(false)]
        public bool ImageStabiliserVisible
        {
            set
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(MethodBase.GetCurrentMethod().Name + " value = " + value + " ImageStabiliserAvailable = " + ImageStabiliserAvailable);
                }

                // Combined with ImageStabiliserAvailable, then the container is recomputed.
                simpleButtonImageStabiliserOnOff.Visible = value && ImageStabiliserAvailable;
                simpleButtonImageStabiliserOnOff.CameraButtonVisible = value && ImageStabiliserAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        [Browsable(false)]
        public bool ImageStabiliser
        {
            set
            {
                if (value)
                {
                    simpleButtonImageStabiliserOnOff.ButtonImage = resImagesBob.VideocameraStabiOn;
                }
                else
                {
                    simpleButtonImageStabiliserOnOff.ButtonImage = resImagesBob.VideocameraStabiOff;
                }
            }
        }

        /// <summary>
        /// Bildstabilisator OnOff ButtonClick
        /// </summary>
        private void simpleButtonImageStabiliserOnOff_ButtonClick(object aSender, EventArgs aEventArgs)
        {
            // Forwards the toggle; the on/off image is set through ImageStabiliser.
            ViewModelBobCamera?.OnClickImageStabiliserOnOff();
        }

        public bool HasVisibleElements
        {
            // Delegates to the button container.
            get { return cameraButtonContainer1.HasVisibleElements; }
        }
    }
}
