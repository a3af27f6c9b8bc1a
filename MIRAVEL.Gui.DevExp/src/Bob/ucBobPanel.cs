/*
 * Operator panel that places buttons and sub-panels inside cameraButtonContainer1 and is driven
 * from outside through its interface properties. Most features use a pair: an ...Available setter
 * stores whether the hardware offers the feature, and a ...Visible setter shows the button only
 * when both the requested value and that flag are true, then recomputes the container layout.
 * Clicks are passed to ViewModel, ViewModeLocationSender or ViewModelBobIntercom, while state
 * setters mostly swap images. Four 500 ms timers make buttons blink by flipping their Tag between
 * true and false. Pressure data is stored and partly painted by a custom Paint handler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.DevExp.CommonConfig;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Audio;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Video;
using Microsoft.Practices.Prism.Events;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace MIRAVEL.Gui.DevExp.Bob
{
    /// <summary>
    /// Bedienpanel von BOB.
    /// </summary>
    public partial class ucBobPanel : HandledViewBase, IViBob, IViBobLocationSender, IViBobIntercom, IViIntercomSpeakers
    {
        #region Felder

        /// <summary>
        /// Zum Loggen...
        /// </summary>
        protected readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        /// <summary>
        /// Zeigt an, ob das Panel sichtbar ist (z.B. abhängig von Hardwarekonfiguration).
        /// </summary>
        bool m_PanelVisible = true;

        /// <summary>
        /// Kamerasteuerungsview
        /// </summary>
        IViBobCameraPanel m_CameraControlPanel;

        /// <summary>
        /// Soll im View die Kamerasteuerungs-Button zu Verfügung stehen
        /// </summary>
        bool m_CameraCtrlConfigAvailable;

        /// <summary>
        /// Anzeige der Einheiten des Druckes -> bar/psi
        /// </summary>
        EUnitSystem m_UnitSystem;

        /// <summary>
        /// Availability flags like this one are written by the ...Available setters and read by the
        /// matching ...Visible setters. Outside the designer they show or hide nothing on their
        /// own.
        /// </summary>
        bool m_HardwareConfigButtonAvailable;
        bool m_EexAvailable;
        bool m_EexProtection;
        bool m_LocationSenderAvailable;
        /// <summary>
        /// A click on buttonLocationSender toggles this flag. The LocationSender setter also
        /// overwrites it, and that setter is the only place that swaps the button image.
        /// </summary>
        bool m_LocationSenderOn;
        bool m_AccuMiniLite2Available;
        /// <summary>
        /// Holds the last icon state that was requested. It is kept even while the blink timer
        /// shows a warning image, so the tick that ends the warning phase knows which normal icon
        /// to draw.
        /// </summary>
        EAccuMiniLiteStateIcon m_AccuMiniLite2StateIcon;
        bool m_AccuEmergencyMiniLite2;
        /// <summary>
        /// True while changed accu info is waiting to be acknowledged. Together with
        /// m_AccuEmergencyMiniLite2, it keeps timerAccuEmergencyMiniLite2 running.
        /// </summary>
        bool m_AccuInfoUsedChanges;
        bool m_MicrophoneAvailable;
        bool m_MicrophoneOn;
        bool m_SystemErrorAvailable;
        bool m_TwoEyesVideoModusAvailable;
        /// <summary>
        /// Starts true, matching the three video buttons, which are enabled by default.
        /// </summary>
        bool m_TwoEyesVideoModusEnabled = true;
        /// <summary>
        /// True only while the modal accu dialog is open. During that time AccuInfoUsedChanges
        /// ignores every write.
        /// </summary>
        bool m_ShowInfoDlg;
        bool m_AccuAvailable;
        EAccuStateIcon m_AccuStateIcon;
        int m_AccuCharge;
        bool m_AccuEmergency;
        bool m_TemperaturAvailable;
        int m_Temperature;
        bool m_SnakeModeAvailable;
        bool m_SnakeModeActive;
        bool m_WaterTubeFillAvailable;
        bool m_WaterTubeFillActive;
        /// <summary>
        /// Min and max pressure last drawn on buttonExtendedPressure. Both start at 0.
        /// SetExtendedPressures compares new values against these, and the outcome decides whether
        /// the button is repainted.
        /// </summary>
        float m_MinPressureValue;
        float m_MaxPressureValue;
        /// <summary>
        /// Last pressure data passed to SetExtendedPressures. It is kept so that a change of
        /// UnitSystem can redraw every caption in the new unit. It is null until the first call.
        /// </summary>
        IPressureData m_PressureData;
        bool m_PressureExtendedAvailable = false;
        bool m_JoystickFunctionSensivityAvailable = false;
        /// <summary>
        /// Semi-transparent black (alpha 75 of 255), one pixel wide. It draws the divider between
        /// the min and max text on the pressure button.
        /// </summary>
        private readonly Pen m_PressurePen = new Pen(Color.FromArgb(75, Color.Black), 1f);

        /// <summary>
        /// Small 7 pt font, in the family of the default font, used for the min and max text drawn
        /// inside the pressure button.
        /// </summary>
        private readonly Font m_PressureFont = new Font(
            DefaultFont.FontFamily,
            7, FontStyle.Regular);

        /// <summary>
        /// Drives the warning and danger images on the pressure button and decides whether its
        /// blink timer runs; see PressureCriticalState and GetPressureBitmap.
        /// </summary>
        ECriticalStates m_PressureCriticalState;
        /// <summary>
        /// Last data shown in the first group of NanoGator info labels. It is kept only so the
        /// getter can return it.
        /// </summary>
        INanoGatorData m_NanoGatorInfos;
        ICutterData m_NanoGatorInfos2;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Default-Konstruktor
        /// </summary>
        public ucBobPanel()
        {
            // Creates every child control and wires the designer event handlers. Everything below
            // relies on these fields already existing.
            InitializeComponent();

            // The panel starts disabled. The change from the default already raises
            // EnabledChanged, whose handler recalculates the container layout.
            Enabled = false; // NZ77343, Default ist ausgeschaltet

            // The pressure button draws its min and max values itself. This handler paints on the
            // inner button each time that button repaints.
            buttonExtendedPressure.Button.Paint += buttonExtendedPressure_Paint;
            // Clears the designer's placeholder text, so only the custom-painted values appear on
            // the button.
            buttonExtendedPressure.ButtonText = string.Empty;

            // Outside design mode the designer's inspection camera view becomes the camera control
            // panel. Going through the property setter hooks its width event and sizes it to this
            // panel.
            if (!DesignMode)
            {
                CameraControlPanel = ucBobInspectionCameraPanel1; 
            }
        }

        #endregion

        /// <summary>
        /// Write-only. True shows the highlighted joystick image; false shows the plain one.
        /// </summary>
        public bool IsJoystickSensivityModeManual
        {
            set { buttonJoystickSensivitySettings.ButtonImage = value ? resImagesBob.joystickSensitivityOn : resImagesBob.joystickSensitivity; }
        }

        /// <summary>
        /// Always returns the designer's inspection camera panel, even if CameraControlPanel has
        /// been replaced by another view.
        /// </summary>
        public IViBobInspectionCameraPanel InspectionCameraView => ucBobInspectionCameraPanel1;



        /// <summary>
        /// Runs when the camera control view changes its own size. The camera slot follows the view
        /// along the button row: height when vertical, width when horizontal. The slot's size
        /// change then raises cameraPanel_SizeChanged, which copies the other dimension back into
        /// the view and recomputes the container.
        /// </summary>
        private void M_CameraControlPanel_OnPanelWidthChanged(object aSender, EventArgs aEventArgs)
        {
            if (VerticalAlignment)
            {
                cameraPanel.Height = CameraControlPanel.Height;
            }
            else
            {
                cameraPanel.Width = CameraControlPanel.Width;
            }
        }


        /// <summary>
        /// Setzt den Kamerasteuerungsview, der im Kamerabereich des Panels angezeigt wird
        /// </summary>
        public IViBobCameraPanel CameraControlPanel 
        {
            get { return m_CameraControlPanel; }

            // To swap views, the old one is unhooked and removed from the camera slot before the
            // new one is added. This way no stale width handler keeps resizing cameraPanel.
            set
            {   
                // alten View ausklinken
                if (m_CameraControlPanel != null)
                {
                    m_CameraControlPanel.OnPanelWidthChanged -= M_CameraControlPanel_OnPanelWidthChanged;
                }
                
                // A view that is not a Control still works through its interface, but it is never
                // placed in the slot.
                if (m_CameraControlPanel as Control != null)
                {
                    cameraPanel.Controls.Remove(m_CameraControlPanel as Control);
                }

                m_CameraControlPanel = value;
                if (m_CameraControlPanel as Control != null)
                {
                    cameraPanel.Controls.Add(m_CameraControlPanel as Control);
                }

                if (m_CameraControlPanel != null)
                {
                    m_CameraControlPanel.OnPanelWidthChanged += M_CameraControlPanel_OnPanelWidthChanged;
                    // The new view takes the current orientation and the panel's size across the
                    // row: full width when vertical, full height when horizontal. Its size along
                    // the row comes back through OnPanelWidthChanged.
                    m_CameraControlPanel.VerticalAlignment = VerticalAlignment;
                    if (VerticalAlignment)
                    {
                        m_CameraControlPanel.Width = this.Width;
                    }
                    else
                    {
                        m_CameraControlPanel.Height = this.Height;
                    }
                }
            }
        }

        #region IViBob Members

        /// <summary>
        /// ViewModel des Views.
        /// </summary>
        public IVmBob ViewModel { get; set; }

        /// <summary>
        /// Receives the new state when the location sender button is clicked. If it is null, clicks
        /// only flip the local flag.
        /// </summary>
        public IVmBobLocationSender ViewModeLocationSender { get; set; }

        /// <summary>
        /// Target of microphone clicks. If it is null, a click does nothing.
        /// </summary>
        public IVmBobIntercom ViewModelBobIntercom { get; set; }

        /// <summary>
        /// Anzeige der Einheiten des Druckes -> bar/psi
        /// </summary>
        public EUnitSystem UnitSystem
        {
            // A new unit redraws all pressure captions at once from the stored data. If no data
            // has arrived yet, only the field changes.
            set
            {
                m_UnitSystem = value;
                SetPressure();
            }

            get
            {
                return m_UnitSystem;
            }
        }

        /// <summary>
        /// Re-renders the last pressure data, so the caption texts pick up the current
        /// m_UnitSystem.
        /// </summary>
        private void SetPressure()
        {
            if (m_PressureData != null)
            {
                SetExtendedPressures(m_PressureData);
            }
        }

        /// <summary>
        /// Lets callers on other threads marshal calls onto the UI thread of this control.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject => this;

        /// <summary>
        /// Bei true werden die Buttons untereinander angeordnet, bei false nebeneinander
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Bei true werden die Buttons untereinander angeordnet, bei false nebeneinander")]
        public bool VerticalAlignment
        {
            get { return cameraButtonContainer1.VerticalAlignment; }
            set
            {
                // No layout while the panels change direction one by one; it runs once at the end.
                cameraButtonContainer1.Updating = true;
                // Each slot can grow across the row and keeps a fixed size along it. When
                // vertical, height is flexible; when horizontal, width is flexible.
                cameraPanel.FlexibleHeight = value;
                cameraPanel.FlexibleWidth = !value;
                VoIpPanel.FlexibleHeight = value;
                VoIpPanel.FlexibleWidth = !value;
                ucBobVoIp1.VerticalAlignment = value;
                cutterPanel.FlexibleHeight = value;
                cutterPanel.FlexibleWidth = !value;
                ucBobCutter1.VerticalAlignment = value;
                // Guarded because CameraControlPanel can be set to null.
                if (CameraControlPanel != null)
                {
                    this.CameraControlPanel.VerticalAlignment = value;
                }

                // Eigenschaften im Container setzen
                cameraButtonContainer1.VerticalAlignment = value;
                cameraButtonContainer1.Updating = false;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// Das Panel soll z.B. bei in der Hardwarekonfiguration nicht ausgewähltem Bedienpanel nicht sichtbar sein.
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Das Panel soll z.B. bei in der Hardwarekonfiguration nicht ausgewähltem Bedienpanel nicht sichtbar sein.")]
        public bool PanelVisible
        {
            get { return m_PanelVisible; }
            set
            {
                m_PanelVisible = value;
                Visible = value;
                // When the panel becomes visible, the button layout is recomputed and any popups
                // still open in the camera control view are closed. Hiding the panel does neither.
                if (value)
                {
                    cameraButtonContainer1.CalculatePanelWidth();
                    CameraControlPanel?.HidePopUps();
                }
            }
        }

        /// <summary>
        /// Soll das Control zentriert im übergeordneten Control dargestellt werden.
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Soll das Control zentriert im übergeordneten Control dargestellt werden.")]
        public bool Centered
        {
            get { return cameraButtonContainer1.Centered; }
            set { cameraButtonContainer1.Centered = value; }
        }

        /// <summary>
        /// Fokussteuerelemente für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Fokussteuerelemente für dieses Panel verfügbar?")]
        public bool FocusAvailable
        {
            // This property and the other camera options below only forward to the designer's
            // inspection camera panel, not to CameraControlPanel. A replaced view therefore does
            // not receive them.
            set => ucBobInspectionCameraPanel1.FocusAvailable = value;
            get => ucBobInspectionCameraPanel1.FocusAvailable;

        }

        /// <summary>
        /// Zoomsteuerelemente für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Zoomsteuerelemente für dieses Panel verfügbar?")]
        public bool ZoomAvailable
        {
            set => ucBobInspectionCameraPanel1.ZoomAvailable = value;
            get => ucBobInspectionCameraPanel1.ZoomAvailable;
        }

        /// <summary>
        /// Bildstabilisator für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Bildstabilisator für dieses Panel verfügbar?")]
        public bool ImageStabiliserAvailable
        {
            set => ucBobInspectionCameraPanel1.ImageStabiliserAvailable = value;
            get => ucBobInspectionCameraPanel1.ImageStabiliserAvailable;
        }

        /// <summary>
        /// Kamerasteuerungskonfiguration für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Kamerasteuerungskonfiguration für dieses Panel verfügbar?")]
        public bool CameraCtrlConfigAvailable
        {
            // Stores the flag only. At run time the button appears once CameraCtrlConfigVisible is
            // also set. In the designer the flag shows the button at once, so the layout can be
            // seen.
            set
            {
                m_CameraCtrlConfigAvailable = value;
                if (DesignMode)
                    CameraCtrlConfigVisible = value;
            }

            get { return m_CameraCtrlConfigAvailable; }
        }

        /// <summary>
        /// Kamerasteuerungskonfiguration für dieses Panel(im designer) sichtbar?
        /// </summary>
        [Browsable(false)]
        public bool CameraCtrlConfigVisible
        {
            get { return buttonConfigCameraCtrl.Visible; }

            set
            {
                if (log.IsDebugEnabled)
                    log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " value = " + value + " CameraCtrlConfigAvailable = " + CameraCtrlConfigAvailable);

                // Both visibility properties are set from the same AND. For example, value true
                // with CameraCtrlConfigAvailable false gives false, and the button stays hidden.
                buttonConfigCameraCtrl.Visible = value && CameraCtrlConfigAvailable;
                buttonConfigCameraCtrl.CameraButtonVisible = value && CameraCtrlConfigAvailable;
                // Each visibility change ends with a container recalculation, so the bar lays out
                // the changed set of buttons.
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// UPC-Anzeige für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("UPC-Anzeige für dieses Panel verfügbar?")]
        public bool UpcAvailable
        {
            set => ucBobInspectionCameraPanel1.UpcAvailable = value;
            get => ucBobInspectionCameraPanel1.UpcAvailable;
        }

        /// <summary>
        /// Konfiguration für die Hardware verfügbar im View
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Konfiguration für Voice over IP verfügbar im View")]
        public bool HardwareConfigButtonAvailable
        {
            set
            {
                m_HardwareConfigButtonAvailable = value;
                if (DesignMode)
                    ButtonHardwareConfigVisible = value;
            }
            get { return m_HardwareConfigButtonAvailable; }
        }


        /// <summary>
        /// Button Konfiguration für die Hardware. 
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Button für Voice over IP sichtbar im View")]
        public bool ButtonHardwareConfigVisible
        {
            // May be called off the UI thread. In that case the change is queued with BeginInvoke,
            // and this setter returns before the change is applied.
            set
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => { SetButtonHardwareConfigVisibility(value); }));
                }
                else
                {
                    SetButtonHardwareConfigVisibility(value);
                }
            }
            // Returns the real visibility of the control. It is false whenever the availability
            // flag is off, whatever value was requested.
            get { return buttonHardwareConfig.Visible; }
        }

        /// <summary>
        /// Shared by both paths of ButtonHardwareConfigVisible, so the availability rule and the
        /// layout pass always run on the UI thread.
        /// </summary>
        private void SetButtonHardwareConfigVisibility(bool aVisible)
        {
            buttonHardwareConfig.Visible = aVisible && m_HardwareConfigButtonAvailable;
            buttonHardwareConfig.CameraButtonVisible = aVisible && m_HardwareConfigButtonAvailable;
            cameraButtonContainer1.CalculatePanelWidth();
        }

        /// <summary>
        /// Nur für E5: sowohl AdditionalLightControlAvailable also LighingStatus of FlashMode
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Button für zusätzliche Lichtsteuerung (ZSW/Beleuchtungsgruppen) ein/aus (über DropDownMenü) verfügbar")]
        public bool AdditionalLightControlAvailable
        {
            set
            {
                ucBobInspectionCameraPanel1.AdditionalLightControlAvailable = value;
            }

            get
            {
                return ucBobInspectionCameraPanel1.AdditionalLightControlAvailable;
            }
        }

        /// <summary>
        /// Nur für E5: sowohl AdditionalLightControlAvailable also LighingStatus of FlashMode
        /// </summary>
        public bool ZwsVisible
        {
            set
            {
                ucBobInspectionCameraPanel1.ZwsVisible = value;
            }

            get
            {
                return ucBobInspectionCameraPanel1.ZwsVisible;
            }
        }

        /// <summary>
        /// Nur für E5: sowohl AdditionalLightControlAvailable also LighingStatus of FlashMode
        /// </summary>
        public bool Lighting01Visible
        {
            set
            {
                ucBobInspectionCameraPanel1.Lighting01Visible = value;
            }

            get
            {
                return ucBobInspectionCameraPanel1.Lighting01Visible;
            }
        }

        /// <summary>
        /// Nur für E5: sowohl AdditionalLightControlAvailable also LighingStatus of FlashMode
        /// </summary>
        public bool Lighting02Visible
        {
            set
            {
                ucBobInspectionCameraPanel1.Lighting02Visible = value;
            }

            get
            {
                return ucBobInspectionCameraPanel1.Lighting02Visible;
            }
        }

        /// <summary>
        /// Nur für E5: sowohl AdditionalLightControlAvailable also LighingStatus of FlashMode
        /// </summary>
        public bool Lighting03Visible
        {
            set
            {
                ucBobInspectionCameraPanel1.Lighting03Visible = value;
            }

            get
            {
                return ucBobInspectionCameraPanel1.Lighting03Visible;
            }
        }

        /// <summary>
        /// Nur für E5: sowohl AdditionalLightControlAvailable also LighingStatus of FlashMode
        /// </summary>
        public bool Lighting04Visible
        {
            set
            {
                ucBobInspectionCameraPanel1.Lighting04Visible = value;
            }

            get
            {
                return ucBobInspectionCameraPanel1.Lighting04Visible;
            }
        }

        /// <summary>
        /// Nur für E5: sowohl AdditionalLightControlAvailable also LighingStatus of FlashMode
        /// </summary>
        public void SetLightingStatus(bool aLighting01On, bool aLighting02On, bool aLighting03On, bool aLighting04On, bool aLighting05On)
        {
            ucBobInspectionCameraPanel1.SetLightingStatus(aLighting01On, aLighting02On, aLighting03On, aLighting04On, aLighting05On);
        }


        /// <summary>
        /// Boolscher Wert, um den Btn Zws1 zu aktivieren / deaktivieren auf true bzw. false
        /// </summary>
        public bool Zws1On
        {
            set { ucBobInspectionCameraPanel1.Zws1On = value; }
            get { return ucBobInspectionCameraPanel1.Zws1On; }
        }


        /// <summary>
        /// Boolscher Wert, um den Btn Zws2 zu aktivieren / deaktivieren auf true bzw. false
        /// </summary>
        public bool Zws2On
        {
            set { ucBobInspectionCameraPanel1.Zws2On = value; }
            get { return ucBobInspectionCameraPanel1.Zws2On; }
        }

        [Category("MIRAVEL")]
        [Description("Buttons für Kameralicht heller bzw. dunkler verfügbar?")]
        public bool CameraLightControlsAvailable
        {
            set { ucBobInspectionCameraPanel1.CameraLightControlsAvailable = value; }
            get { return ucBobInspectionCameraPanel1.CameraLightControlsAvailable; }
        }

        public bool IsCameraLightControlCompletelyVisible
        {
            set { ucBobInspectionCameraPanel1.IsCameraLightControlCompletelyVisible = value; }
            get { return ucBobInspectionCameraPanel1.IsCameraLightControlCompletelyVisible; }
        }

        public int ScreenBrightness { set; get; }

        #region EEX

        /// <summary>
        /// EEx-Schutzanzeige für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Eex-Schutzanzeige für dieses Panel verfügbar?")]
        public bool EexAvailable
        {
            set
            {
                m_EexAvailable = value;
                if (DesignMode)
                    EexVisible = value;
            }
            get { return m_EexAvailable; }
        }

        /// <summary>
        /// EEx-Schutzanzeige für dieses Panel(im designer) sichtbar?
        /// </summary>
        [Browsable(false)]
        public bool EexVisible
        {
            get { return buttonConfirmEExProtection.Visible; }

            set
            {
                if (log.IsDebugEnabled)
                    log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " value = " + value + " EexAvailable = " + EexAvailable);

                buttonConfirmEExProtection.Visible = value && EexAvailable;
                buttonConfirmEExProtection.CameraButtonVisible = value && EexAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// Auslösen des Eex-Schutzes kann im View angezeigt werden.
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Das Auslösen des Eex-Schutzes kann im View angezeigt werden.")]
        public bool EexProtection
        {
            // Only the image changes: the stop logo while protection is triggered, the OK logo
            // otherwise. Confirming is a separate click on the same button, handled by
            // simpleButtonConfirmEExProtection_Click.
            set
            {
                m_EexProtection = value;
                if (m_EexProtection)
                    buttonConfirmEExProtection.ButtonImage = resImagesBob.EexLogoStop;
                else
                    buttonConfirmEExProtection.ButtonImage = resImagesBob.EexLogoOk;
            }

            get { return m_EexProtection; }
        }

        #endregion

        /// <summary>
        /// Laseranzeige für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Laseranzeige für dieses Panel verfügbar?")]
        public bool LaserAvailable
        {
            set => ucBobInspectionCameraPanel1.LaserAvailable = value;
            get => ucBobInspectionCameraPanel1.LaserAvailable;
        }

        /// <summary>
        /// Sind 360 Grad verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("360° Drehung verfügbar?")]
        public bool Is360DegTurnAvailable
        {
            set => ucBobInspectionCameraPanel1.Is360DegTurnAvailable = value;
            get => ucBobInspectionCameraPanel1.Is360DegTurnAvailable;
        }

        #region Ortungssender

        /// <summary>
        /// Ortungssenderanzeige für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Ortungssenderanzeige für dieses Panel verfügbar?")]
        public bool LocationSenderAvailable
        {
            set
            {
                m_LocationSenderAvailable = value;
                if (DesignMode)
                    LocationSenderVisible = value;
            }
            get { return m_LocationSenderAvailable; }
        }

        /// <summary>
        /// Ortungssenderanzeige für dieses Panel(im designer) sichtbar?
        /// </summary>
        [Browsable(false)]
        public bool LocationSenderVisible
        {
            get { return buttonLocationSender.Visible; }

            set
            {
                if (log.IsDebugEnabled)
                    log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " value = " + value + " TrackingTransmitterAvailable = " + LocationSenderAvailable);

                buttonLocationSender.Visible = value && LocationSenderAvailable;
                buttonLocationSender.CameraButtonVisible = value && LocationSenderAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// Setzen des Ortungssender-Status im View
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Setzen des Ortungssender-Status im View")]
        public bool LocationSender
        {
            // Sets both the stored state and the icon. The click handler flips only the stored
            // state and leaves the icon to this setter.
            set
            {
                m_LocationSenderOn = value;
                if (m_LocationSenderOn)
                    buttonLocationSender.ButtonImage = resImagesBob.SenderOn;
                else
                    buttonLocationSender.ButtonImage = resImagesBob.SenderOff;
            }

            get { return m_LocationSenderOn; }
        }

        #endregion

        /// <summary>
        /// Schutteranzeige für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Schutteranzeige für dieses Panel verfügbar?")]
        public bool ShutterAvailable
        {
            set => ucBobInspectionCameraPanel1.ShutterAvailable = value;
            get => ucBobInspectionCameraPanel1.ShutterAvailable;
        }

        /// <summary>
        /// Autofokus an / aus auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Autofokus an / aus auf Panel verfügbar")]
        public bool AutoFocusOnOffAvailable
        {
            set => ucBobInspectionCameraPanel1.AutoFocusOnOffAvailable = value;
            get => ucBobInspectionCameraPanel1.AutoFocusOnOffAvailable;
        }

        /// <summary>
        /// PolarisMode auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Polaris Mode auf Panel verfügbar")]
        public bool PolarisModeAvailable
        {
            set => ucBobInspectionCameraPanel1.PolarisModeAvailable= value; 
            get => ucBobInspectionCameraPanel1.PolarisModeAvailable;
        }

        /// <summary>
        /// Save focus auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Fokusposition speichern auf Panel verfügbar")]
        public bool SaveFocusAvailable
        {
            set => ucBobInspectionCameraPanel1.SaveFocusAvailable = value; 
            get => ucBobInspectionCameraPanel1.SaveFocusAvailable;
        }

        /// <summary>
        /// Accu MiniLite2 auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Accu für MiniLite2 auf Panel verfügbar")]
        public bool AccuMiniLite2Available
        {
            set
            {
                m_AccuMiniLite2Available = value;

                // Outside the designer, the button appears only after AccuMiniLite2Visible is set.
                // This flag also gates the timer logic in AccuEmergencyMiniLite2 and
                // AccuInfoUsedChanges.
                if (DesignMode)
                    AccuMiniLite2Visible = value;
            }

            get
            {
                return m_AccuMiniLite2Available;
            }
        }

        /// <summary>
        /// MiniLite2 auf Panel(im designer) sichtbar?
        /// </summary>
        [Browsable(false)]
        public bool AccuMiniLite2Visible
        {
            get
            {
                return buttonMiniLite2Accu.Visible;
            }

            set
            {
                if (log.IsDebugEnabled)
                    log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " value = " + value + " AccuAvailable = " + AccuMiniLite2Available);

                buttonMiniLite2Accu.Visible = value && AccuMiniLite2Available;
                buttonMiniLite2Accu.CameraButtonVisible = value && AccuMiniLite2Available;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// Equal values are ignored. A new icon is drawn at once unless the blink timer is in its
        /// warning phase. In that case the next tick draws it, because that tick reads
        /// m_AccuMiniLite2StateIcon.
        /// </summary>
        public EAccuMiniLiteStateIcon AccuMiniLite2StateIcon
        {
            get { return m_AccuMiniLite2StateIcon; }
            set
            {
                if (m_AccuMiniLite2StateIcon == value)
                    return;

                m_AccuMiniLite2StateIcon = value;
                // Draws now if the timer is off, has not ticked yet (Tag is not a bool), or its
                // Tag is true. Tag true means the normal icon is what is currently showing.
                if (timerAccuEmergencyMiniLite2.Enabled == false ||
                    !(timerAccuEmergencyMiniLite2.Tag is bool) || ((bool)timerAccuEmergencyMiniLite2.Tag) == true)
                    this.SetAccuMiniLite2StateIcon(value);
            }
        }

        public bool AccuEmergencyMiniLite2
        {
            get { return m_AccuEmergencyMiniLite2; }
            set
            {
                // The value is stored even when the MiniLite2 accu is not available. In that case
                // neither the audio service nor the timer is touched.
                m_AccuEmergencyMiniLite2 = value;
                if (AccuMiniLite2Available == false)
                    return;

                // Tells the audio mixer, resolved from the container on each call, whether the
                // emergency state is on.
                ContainerProvider.GetInstance<IAudioMixerService>().IsAccuEmergencyPlaying = m_AccuEmergencyMiniLite2;

                // Der Accu ist wirklich fast leer.
                timerAccuEmergencyMiniLite2.Enabled = (value == true || m_AccuInfoUsedChanges);
                // When neither an emergency nor pending info changes remain, the blinking stops.
                // The normal icon is then restored, in case a warning image was shown last.
                if (timerAccuEmergencyMiniLite2.Enabled == false)
                    this.SetAccuMiniLite2StateIcon(m_AccuMiniLite2StateIcon); // Hier muss man wieder zurück zum eigentlichen Accu-Icon wechseln!
            }
        }

        public bool AccuInfoUsedChanges
        {
            get { return m_AccuInfoUsedChanges; }
            set
            {
                // Writes are dropped while the accu dialog is open. The flag that the click
                // handler cleared therefore cannot be set again until the dialog closes.
                if (m_ShowInfoDlg)
                    return;

                m_AccuInfoUsedChanges = value;
                if (AccuMiniLite2Available == false)
                    return;

                // The timer keeps running while the emergency is still on, even if the info flag
                // is cleared.
                timerAccuEmergencyMiniLite2.Enabled = (value == true || m_AccuEmergencyMiniLite2);
                if (value == false)
                    SetAccuMiniLite2StateIcon(m_AccuMiniLite2StateIcon); // Hier muss man wieder zurück zum eigentlichen Accu-Icon wechseln!
            }
        }

        /// <summary>
        /// Maps each icon state to its image. Any value not listed returns early and leaves the
        /// current image unchanged.
        /// </summary>
        private void SetAccuMiniLite2StateIcon(EAccuMiniLiteStateIcon aAccuMiniLiteStateIcon)
        {
            switch (aAccuMiniLiteStateIcon)
            {
                default:
                    return;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty_SecondAccu1Empty:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1empty;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty_SecondAccu1Half:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1half;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty_SecondAccu1Full:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1full;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty2DEmpty_SecondAccu1Empty:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1empty_2dempty;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty2DEmpty_SecondAccu1Half:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1empty_2dhalf;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty2DEmpty_SecondAccu1Full:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1empty_2dfull;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty2DHalf_SecondAccu1Empty:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1half_2dempty;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty2DHalf_SecondAccu1Half:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1half_2dhalf;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty2DHalf_SecondAccu1Full:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1half_2dfull;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty2DFull_SecondAccu1Empty:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1full_2dempty;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty2DFull_SecondAccu1Half:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1full_2dhalf;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1Empty2FFull_SecondAccu1Full:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1full_2dfull;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu2Empty_SecondAccu1Empty:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_2empty;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu2Half_SecondAccu1Empty:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_2half;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu2Full_SecondAccu1Empty:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_2full;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1DEmptySecondAccu2Empty:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1dempty_2empty;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1DHalfSecondAccu2Empty:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1dhalf_2empty;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1DFullSecondAccu2Empty:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1dfull_2empty;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1DEmptySecondAccu2Half:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1dempty_2half;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1DHalfSecondAccu2Half:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1dhalf_2half;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1DFullSecondAccu2Half:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1dfull_2half;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1DEmptySecondAccu2Full:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1dempty_2full;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1DHalfSecondAccu2Full:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1dhalf_2full;
                    break;
                case EAccuMiniLiteStateIcon.FirstAccu1DFullSecondAccu2Full:
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1dfull_2full;
                    break;
            }
        }

        #region VoIp

        /// <summary>
        /// VoIp auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Button VoIp auf Panel verfügbar")]
        public bool VoIpAvailable
        {
            set => ucBobVoIp1.IsAudioVoIpAvailable = value;

            get => ucBobVoIp1.IsAudioVoIpAvailable;
        }

        public IViAudioVoIp VoIpView => ucBobVoIp1;

        #endregion

        #region  MicrophoneAvailable

        /// <summary>
        /// Mikrofon für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Mikrofon für dieses Panel verfügbar?")]
        public bool MicrophoneAvailable
        {
            set
            {
                m_MicrophoneAvailable = value;
                if (DesignMode)
                    MicrophoneVisible = value;
            }
            get { return m_MicrophoneAvailable; }
        }

        /// <summary>
        /// Mikrofon für dieses Panel(im designer) sichtbar?
        /// </summary>
        [Browsable(false)]
        public bool MicrophoneVisible
        {
            get { return buttonMicrophone.Visible; }

            set
            {
                if (log.IsDebugEnabled)
                    log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " value = " + value + " MicrophoneAvailable = " + MicrophoneAvailable);

                buttonMicrophone.Visible = value && MicrophoneAvailable;
                buttonMicrophone.CameraButtonVisible = value && MicrophoneAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// Setzen Mikrofon eingeschaltet ja/nein im View
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Setzen Mikrofon eingeschaltet ja/nein im View")]
        public bool MicrophoneOn
        {
            set
            {
                m_MicrophoneOn = value;
                if (m_MicrophoneOn)
                    buttonMicrophone.ButtonImage = resImagesBob.microphoneOn;
                else
                    buttonMicrophone.ButtonImage = resImagesBob.microphone;
            }

            get { return m_MicrophoneOn; }
        }

        #endregion

        #region SystemError

        /// <summary>
        /// Button Systemfehler-Anzeige für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Button Systemfehler-Anzeige für dieses Panel verfügbar?")]
        public bool SystemErrorAvailable
        {
            set
            {
                m_SystemErrorAvailable = value;
                // When false, this flag also makes ShowSystemErrors return early, so no error
                // state reaches the drop-down.
                if (DesignMode)
                    SystemErrorVisible = value;
            }
            get { return m_SystemErrorAvailable; }
        }

        /// <summary>
        /// Button Systemfehler-Anzeige für dieses Panel(im designer) sichtbar?
        /// </summary>
        [Browsable(false)]
        public bool SystemErrorVisible
        {
            // Called from ShowSystemErrors with true or false as errors appear and clear.
            set
            {
                dropDownSystemError.Visible = value && SystemErrorAvailable;
                dropDownSystemError.CameraButtonVisible = value && SystemErrorAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
            get { return dropDownSystemError.Visible; }
        }

        #endregion

        #region TwoEyesVideoModusAvailable

        /// <summary>
        /// Videomodus-Buttons für NanoGator für dieses Panel verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Videomodus-Buttons für NanoGator für dieses Panel verfügbar?")]
        public bool TwoEyesVideoModusAvailable
        {
            set
            {
                m_TwoEyesVideoModusAvailable = value;
                // At run time, TwoEyesVideoModusVisible does the showing, and it may be called
                // from any thread.
                if (DesignMode)
                    TwoEyesVideoModusVisible = value;
            }
            get { return m_TwoEyesVideoModusAvailable; }
        }

        /// <summary>
        /// Videomodus-Buttons für NanoGator für dieses Panel(im designer) sichtbar?
        /// </summary>
        [Browsable(false)]
        public bool TwoEyesVideoModusVisible
        {
            get => buttonTwoEyesShowBothVideos.Visible;

            // Off the UI thread, the setter runs itself again through Invoke, which waits until it
            // has run, and then returns.
            set
            {
                if (InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => { TwoEyesVideoModusVisible = value; }));
                    return;
                }

                // All three video buttons and the text info are shown or hidden together, under
                // the same availability flag.
                buttonTwoEyesShowBothVideos.Visible = value && TwoEyesVideoModusAvailable;
                buttonTwoEyesShowBothVideos.CameraButtonVisible = value && TwoEyesVideoModusAvailable;
                buttonTwoEyesShowLeftVideo.Visible = value && TwoEyesVideoModusAvailable;
                buttonTwoEyesShowLeftVideo.CameraButtonVisible = value && TwoEyesVideoModusAvailable;
                buttonTwoEyesShowRightVideo.Visible = value && TwoEyesVideoModusAvailable;
                buttonTwoEyesShowRightVideo.CameraButtonVisible = value && TwoEyesVideoModusAvailable;
                cameraTextInfo1.Visible = value && TwoEyesVideoModusAvailable;
                cameraTextInfo1.CameraButtonVisible= value && TwoEyesVideoModusAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Button zum Öffnen/Schließen des Ortungssenders
        /// </summary>
        private void simpleButtonLocationSender_Click(object sender, EventArgs e)
        {
            // Only the local flag flips, and the new value goes to the view model. The icon
            // changes only when the LocationSender property is set. With no view model, the click
            // changes nothing visible.
            m_LocationSenderOn = !m_LocationSenderOn;
            // den neuen Status an den VM senden.
            if (ViewModeLocationSender != null)
                ViewModeLocationSender.SetLocationSender(m_LocationSenderOn);
        }

        /// <summary>
        /// Button der das KIKM rückSetzt
        /// </summary>
        private void simpleButtonConfirmEExProtection_Click(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.OnClickSendEExConfirm();
            }
        }

        /// <summary>
        /// Start der Aktualisierung des Views 
        /// </summary>
        public void BeginUpdate()
        {
            // BeginUpdate and EndUpdate bracket a batch of property changes. The layout is
            // recomputed once, in EndUpdate.
            cameraButtonContainer1.Updating = true;
        }

        /// <summary>
        /// Ende der Aktualisierung des Views
        /// </summary>
        public void EndUpdate()
        {
            cameraButtonContainer1.Updating = false;
            cameraButtonContainer1.CalculatePanelWidth();
        }

        /// <summary>
        /// // Ausführung der Controllerinformation SendKameraCtrl
        /// </summary>
        private void simpleButtonConfigCameraCtrl_Click(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.OnClickConfigCameraCtrl();
            }
        }

        /// <summary>
        /// Größenänderung des Controls.
        /// </summary>
        private void ucBobPanel_Resize(object sender, EventArgs e)
        {
            // When not centered, a resize does not trigger a layout pass here.
            if (!DesignMode && Centered)
                cameraButtonContainer1.CalculatePanelWidth();
        }

        private void buttonMicrophone_ButtonClick(object sender, EventArgs e)
        {
            if (ViewModelBobIntercom != null)
            {
                ViewModelBobIntercom.OnClickMicrophone();
            }
        }

        /// <summary>
        /// Button ShowLeftVideo für Nanogator
        /// </summary>
        private void buttonTwoEyesShowLeftVideo_ButtonClick(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.OnClickTwoEyesShowLeftVideo();
            }
        }

        /// <summary>
        /// Button ShowRightVideo für Nanogator
        /// </summary>
        private void buttonTwoEyesShowRightVideo_ButtonClick(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.OnClickTwoEyesShowRightVideo();
            }
        }

        /// <summary>
        /// Button ShowBothVideos für Nanogator
        /// </summary>
        private void buttonTwoEyesShowBothVideos_ButtonClick(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.OnClickTwoEyesShowBothVideos();
            }
        }

        /// <summary>
        /// Highlights the button of the active mode. In the single-video modes, the both-videos
        /// button shows its changed variant when aVideoChanged is true. The two both-videos modes
        /// ignore aVideoChanged, and unlisted modes reset all three buttons to plain images. For
        /// example, ShowRightVideo180Degrees with aVideoChanged true gives a plain left button, the
        /// right-180 image highlighted, and the changed both-videos image.
        /// </summary>
        public void SetTwoEyesVideoModusButtons(ETwoEyesVideoModus aTwoEyesVideoModus, bool aVideoChanged)
        {
            switch (aTwoEyesVideoModus)
            {
                case ETwoEyesVideoModus.ShowLeftVideo:
                    buttonTwoEyesShowLeftVideo.ButtonImage = resImagesBob.NanoGatorShowLeftVideoOn;
                    buttonTwoEyesShowRightVideo.ButtonImage = resImagesBob.NanoGatorShowRightVideo;
                    if (aVideoChanged)
                        buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideosChanged;
                    else
                        buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideos;
                    break;
                case ETwoEyesVideoModus.ShowLeftVideo180Degrees:
                    buttonTwoEyesShowLeftVideo.ButtonImage = resImagesBob.NanoGatorShowLeftVideo180On;
                    buttonTwoEyesShowRightVideo.ButtonImage = resImagesBob.NanoGatorShowRightVideo;
                    if (aVideoChanged)
                        buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideosChanged;
                    else
                        buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideos;
                    break;
                case ETwoEyesVideoModus.ShowRightVideo:
                    buttonTwoEyesShowLeftVideo.ButtonImage = resImagesBob.NanoGatorShowLeftVideo;
                    buttonTwoEyesShowRightVideo.ButtonImage = resImagesBob.NanoGatorShowRightVideoOn;
                    if (aVideoChanged)
                        buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideosChanged;
                    else
                        buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideos;
                    break;
                case ETwoEyesVideoModus.ShowRightVideo180Degrees:
                    buttonTwoEyesShowLeftVideo.ButtonImage = resImagesBob.NanoGatorShowLeftVideo;
                    buttonTwoEyesShowRightVideo.ButtonImage = resImagesBob.NanoGatorShowRightVideo180On;
                    if (aVideoChanged)
                        buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideosChanged;
                    else
                        buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideos;
                    break;
                case ETwoEyesVideoModus.ShowBothVideos:
                    buttonTwoEyesShowLeftVideo.ButtonImage = resImagesBob.NanoGatorShowLeftVideo;
                    buttonTwoEyesShowRightVideo.ButtonImage = resImagesBob.NanoGatorShowRightVideo;
                    buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideosOn;
                    break;
                case ETwoEyesVideoModus.ShowBothVideoChanged:
                    buttonTwoEyesShowLeftVideo.ButtonImage = resImagesBob.NanoGatorShowLeftVideo;
                    buttonTwoEyesShowRightVideo.ButtonImage = resImagesBob.NanoGatorShowRightVideo;
                    buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideosChangedOn;
                    break;
                default:
                    buttonTwoEyesShowLeftVideo.ButtonImage = resImagesBob.NanoGatorShowLeftVideo;
                    buttonTwoEyesShowRightVideo.ButtonImage = resImagesBob.NanoGatorShowRightVideo;
                    buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideos;
                    break;
            }
        }

        /// <summary>
        /// Enables or disables the three video buttons. Their visibility and cameraTextInfo1 are
        /// left untouched.
        /// </summary>
        public bool TwoEyesVideoModusEnabled
        {
            get { return m_TwoEyesVideoModusEnabled; }
            set
            {
                m_TwoEyesVideoModusEnabled = value;
                buttonTwoEyesShowLeftVideo.Enabled = value;
                buttonTwoEyesShowRightVideo.Enabled = value;
                buttonTwoEyesShowBothVideos.Enabled = value;
            }
        }

        /// <summary>
        /// Blink handler that runs every 500 ms. A tick with Tag true shows the warning image and
        /// plays the low battery sample; the next tick restores the normal icon. Tag starts unset,
        /// so the first tick shows the normal icon and sets Tag to true. The sample therefore plays
        /// every second tick, about once per second. ViewModel is called directly, so it must be
        /// set before this timer runs.
        /// </summary>
        private void timerAccuEmergencyMiniLite2_Tick(object sender, EventArgs e)
        {
            this.ViewModel.OnButtonIsBlinkingToShowAnError();
            if (timerAccuEmergencyMiniLite2.Tag is bool && ((bool)timerAccuEmergencyMiniLite2.Tag) == true)
            {
                // When both flags are set, the emergency image is assigned last and is the one
                // shown.
                if (m_AccuInfoUsedChanges)
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.AccuInfoChanged;

                if (AccuEmergencyMiniLite2)
                    buttonMiniLite2Accu.ButtonImage = resImagesBob.AccuEmergency;

                timerAccuEmergencyMiniLite2.Tag = false;
                ContainerProvider.GetInstance<IAudioMixerService>().PlayLowBatterySample();
            }
            else
            {
                this.SetAccuMiniLite2StateIcon(m_AccuMiniLite2StateIcon);
                timerAccuEmergencyMiniLite2.Tag = true;
            }
        }

        /// <summary>
        /// Acts only when the model is a MiniLite2. The click counts as acknowledging pending info
        /// changes, unless an emergency is on; in that case blinking continues.
        /// </summary>
        private void buttonMiniLite2Accu_ButtonClick(object sender, EventArgs e)
        {
            if ((ViewModel?.ModelBob) is IMiniLite2)
            {
                if (m_AccuInfoUsedChanges && !AccuEmergencyMiniLite2)
                {
                    m_AccuInfoUsedChanges = false;
                    timerAccuEmergencyMiniLite2.Enabled = false;
                    this.SetAccuMiniLite2StateIcon(m_AccuMiniLite2StateIcon); // Hier muss man wieder zurück zum eigentlichen Accu-Icon wechseln!
                }

                // m_ShowInfoDlg stays true for the whole modal dialog, so AccuInfoUsedChanges
                // cannot restart the info blink meanwhile.
                m_ShowInfoDlg = true;
                AccuInfoDlg accuInfoDlg = new AccuInfoDlg();
                // Places the dialog at x = 1, with its bottom edge at the button's converted
                // screen Y. For example, a Y of 700 and a dialog height of 200 put its top at 500.
                accuInfoDlg.Location = new Point(1, this.PointToScreen(buttonMiniLite2Accu.Location).Y - accuInfoDlg.Height);
                // The dialog is registered with the model before ShowDialog and unregistered once
                // ShowDialog returns, which happens when the dialog closes.
                accuInfoDlg.RegisterAccuPowerSupply(ViewModel.ModelBob as IMiniLite2);
                accuInfoDlg.ShowDialog();
                accuInfoDlg.UnregisterAccuPowerSupply();

                m_ShowInfoDlg = false;
            }
        }

        private void ucBobPanel_EnabledChanged(object sender, EventArgs e)
        {
            cameraButtonContainer1.CalculatePanelWidth();
        }

        #region Accu

        /// <summary>
        /// Accu auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Accu auf Panel verfügbar")]
        public bool AccuAvailable
        {
            set
            {
                m_AccuAvailable = value;
                if (DesignMode)
                    AccuVisible = value;
            }
            get { return m_AccuAvailable; }
        }

        /// <summary>
        /// Accu auf Panel(im designer) sichtbar?
        /// </summary>
        [Browsable(false)]
        public bool AccuVisible
        {
            get
            {
                return buttonOneAccuInfo.Visible;
            }

            set
            {
                if (log.IsDebugEnabled)
                    log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " value = " + value + " AccuAvailable = " + AccuAvailable);

                buttonOneAccuInfo.Visible = value && AccuAvailable;
                buttonOneAccuInfo.CameraButtonVisible = value && AccuAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// Akku mit Ladezustand im View
        /// </summary>
        public EAccuStateIcon AccuStateIcon
        {
            // Equal values return early. Otherwise the icon is drawn at once, even during
            // emergency blinking; the next tick of that timer then redraws as its phase requires.
            set
            {
                if (m_AccuStateIcon == value)
                    return;

                m_AccuStateIcon = value;
                SetAccuStateIcon(value);
            }

            get { return m_AccuStateIcon; }
        }

        /// <summary>
        /// FULL, HALF and EMPTY each select an image. Any other value keeps the current image.
        /// </summary>
        private void SetAccuStateIcon(EAccuStateIcon aAccuStateIcon)
        {
            switch (aAccuStateIcon)
            {
                default:
                    return;
                case EAccuStateIcon.FULL:
                    buttonOneAccuInfo.InfoImage = resImagesBob.OneAccu_battery_full;
                    break;
                case EAccuStateIcon.HALF:
                    buttonOneAccuInfo.InfoImage = resImagesBob.OneAccu_battery_half;
                    break;
                case EAccuStateIcon.EMPTY:
                    buttonOneAccuInfo.InfoImage = resImagesBob.OneAccu_battery_empty;
                    break;
            }

        }

        public int AccuCharge
        {
            get { return m_AccuCharge; }
            set
            {
                if (m_AccuCharge != value)
                {
                    m_AccuCharge = value;

                    // Shown as a whole percent with a % sign; for example, 95 gives 95%.
                    buttonOneAccuInfo.InfoText = $"{m_AccuCharge:0}%";
                }
            }
        }

        public bool AccuEmergency
        {
            get { return m_AccuEmergency; }
            set
            {
                m_AccuEmergency = value;
                // Unlike the MiniLite2 flag, there is no availability check: the timer follows the
                // value directly. Stopping it shows the text and the normal icon again, undoing a
                // warning phase that may have been shown last.
                timerAccuEmergency.Enabled = value;
                if (timerAccuEmergency.Enabled == false)
                {
                    buttonOneAccuInfo.ShowText = true;
                    this.SetAccuStateIcon(m_AccuStateIcon);
                }
            }
        }

        /// <summary>
        /// Uses the same Tag toggle as the MiniLite2 timer. Tag starts unset, so the first tick
        /// shows the text and normal icon; after that the display alternates every 500 ms. The
        /// hidden text and emergency image are applied only while AccuEmergency is still true.
        /// ViewModel must be set, because it is called directly.
        /// </summary>
        private void timerAccuEmergency_Tick(object sender, EventArgs e)
        {
            this.ViewModel.OnButtonIsBlinkingToShowAnError();
            if (timerAccuEmergency.Tag is bool && ((bool)timerAccuEmergency.Tag) == true)
            {
                if (AccuEmergency)
                {
                    buttonOneAccuInfo.ShowText = false;
                    buttonOneAccuInfo.InfoImage = resImagesBob.AccuEmergency;
                }
                timerAccuEmergency.Tag = false;
            }
            else
            {
                buttonOneAccuInfo.ShowText = true;
                this.SetAccuStateIcon(m_AccuStateIcon);
                timerAccuEmergency.Tag = true;
            }
        }

        #endregion


        /// <summary>
        /// Passed straight to the container. In InitializeComponent each child is given an
        /// ExtentionKitBehavior of None, Hide or Show, and the container decides how they react.
        /// </summary>
        public bool ExtentionKit

        {
            set
            {
                cameraButtonContainer1.ExtentionKit = value;
            }

            get
            {
                return cameraButtonContainer1.ExtentionKit;
            }
        }

        /// <summary>
        /// OnePushDefault auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("OnePushDefault auf Panel verfügbar")]
        public bool OnePushDefaultAvailable
        {
            set => ucBobInspectionCameraPanel1.OnePushDefaultAvailable = value;

            get => ucBobInspectionCameraPanel1.OnePushDefaultAvailable;
        }

        /// <summary>
        /// Kameramodus Umschalten auf Neigekopf im View
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Kameramodus Umschalten auf Neigekopf auf dem Panel verfügbar")]
        public bool CameraModusTiltHeadAvailable
        {
            set => ucBobInspectionCameraPanel1.CameraModusTiltHeadAvailable = value;

            get => ucBobInspectionCameraPanel1.CameraModusTiltHeadAvailable;
        }

        public IViBobCameraTiltModus CameraTiltModusView => ucBobInspectionCameraPanel1.CameraTiltModusView;

        public IViBobCameraLaser CameraLaserView => ucBobInspectionCameraPanel1.CameraLaserView;

        public IViBobCameraCleaning CameraCleaningView => ucBobInspectionCameraPanel1.CameraCleaningView;

        /// <summary>
        /// E-Flip Umschalten auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("E-Flip auf Panel verfügbar")]
        public bool EFlipAvailable
        {
            set => ucBobInspectionCameraPanel1.EFlipAvailable = value;

            get => ucBobInspectionCameraPanel1.EFlipAvailable;
        }

        #region Temperatur

        /// <summary>
        /// Temperatur der Aseta auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Temperatur der Aspecta auf Panel verfügbar")]
        public bool TemperaturAvailable
        {
            set
            {
                m_TemperaturAvailable = value;
                if (DesignMode)
                    TemperatureVisible = value;
            }
            get { return m_TemperaturAvailable; }
        }

        /// <summary>
        /// Temperatur auf Panel(im designer) sichtbar?
        /// </summary>
        [Browsable(false)]
        public bool TemperatureVisible
        {

            set
            {
                buttonInfoTemperatur.Visible = value && TemperaturAvailable;
                buttonInfoTemperatur.CameraButtonVisible = value && TemperaturAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }

            get { return buttonInfoTemperatur.Visible; }
        }

        public int Temperature
        {
            get { return m_Temperature; }
            set
            {
                if (m_Temperature != value)
                {
                    m_Temperature = value;

                    // The custom format appends °C to the whole number; for example, 23 gives
                    // 23°C.
                    buttonInfoTemperatur.InfoText = m_Temperature.ToString("0°C");
                }
            }
        }

        [Browsable(false)]
        public bool IsTemperatureEmergencyBlinkingEnabled
        {
            // Write-only. It forwards straight to the inspection camera panel.
            set => ucBobInspectionCameraPanel1.IsTemperatureEmergencyBlinkingEnabled = value;
        }

        #endregion

        #region Cutter

        /// <summary>
        /// Button Fräser auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Button Fräser auf Panel verfügbar")]
        public bool MillingAvailable
        {
            set
            {
                ucBobCutter1.IsCutterAvailable = value;
            }
            get { return ucBobCutter1.IsCutterAvailable; }
        }

        public IViBobCutter CutterView => ucBobCutter1;

        #endregion

        #region Snakemode

        /// <summary>
        /// Button Snakemode auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Button Snakemode auf Panel verfügbar")]
        public bool SnakeModeAvailable
        {
            set
            {
                m_SnakeModeAvailable = value;
                if (DesignMode)
                    SnakeModeVisible = value;
            }
            get { return m_SnakeModeAvailable; }
        }

        /// <summary>
        /// Button Snakemode auf Panel sichtbar?
        /// </summary>
        [Browsable(false)]
        public bool SnakeModeVisible
        {
            get { return buttonSnakeMode.Visible; }

            set
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " value = " + value + " SnakeModeAvailable = " + SnakeModeAvailable);
                }

                buttonSnakeMode.Visible = value && SnakeModeAvailable;
                buttonSnakeMode.CameraButtonVisible = value && SnakeModeAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// Setzen des Snakemode-Flags im View
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Setzen des Snakemode-Flags im View")]
        public bool SnakeModeActive
        {
            set
            {
                m_SnakeModeActive = value;
                if (m_SnakeModeActive)
                    buttonSnakeMode.ButtonImage = resImagesBob.SnakeModeOn;
                else
                    buttonSnakeMode.ButtonImage = resImagesBob.SnakeModeOff;
            }

            get { return m_SnakeModeActive; }
        }

        private void buttonSnakeMode_ButtonClick(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.OnClickSnakeMode();
            }
        }

        #endregion

        #region NanoGator

        /// <summary>
        /// Button Reinigung der NanoGator-Kamera auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Button Reinigung der NanoGator-Kamera auf Panel verfügbar")]
        public bool CameraCleaningAvailable
        {
            set
            {
                ucBobInspectionCameraPanel1.CameraCleaningAvailable = value;
            }

            get { return ucBobInspectionCameraPanel1.CameraCleaningAvailable; }
        }

        /// <summary>
        /// Button Wasserschlauch füllen auf Panel verfügbar
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Button Wasserschlauch füllen auf Panel verfügbar")]
        public bool WaterTubeFillAvailable
        {
            set
            {
                m_WaterTubeFillAvailable = value;
                if (DesignMode)
                    WaterTubeFillVisible = value;
            }
            get { return m_WaterTubeFillAvailable; }
        }

        /// <summary>
        /// Button Wasserschlauch füllen auf Panel sichtbar?
        /// </summary>
        [Browsable(false)]
        public bool WaterTubeFillVisible
        {
            set
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " value = " + value + " WaterTubeFillAvailable = " + WaterTubeFillAvailable);
                }

                buttonWaterTubeFill.Visible = value && WaterTubeFillAvailable;
                buttonWaterTubeFill.CameraButtonVisible = value && WaterTubeFillAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }

            get { return buttonWaterTubeFill.Visible; }
        }

        /// <summary>
        /// Setzen des Wasserschlauch-Füllen-Flags im View
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Setzen des Wasserschlauch-Füllen-Flags im View")]
        public bool WaterTubeFillActive
        {
            set
            {
                m_WaterTubeFillActive = value;
                if (m_WaterTubeFillActive)
                    buttonWaterTubeFill.ButtonImage = resImagesBob.WaterTubeFillOn;
                else
                    buttonWaterTubeFill.ButtonImage = resImagesBob.WaterTubeFill;
            }

            get { return m_WaterTubeFillActive; }
        }

        private void buttonWaterTubeFill_ButtonClick(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.OnClickWaterTubeFill();
            }
        }

        #endregion

        #region ExtendedPressure

        /// <summary>
        /// Stores the data for later unit changes and updates all eleven pressure controls. Only
        /// controls whose pressure is available are shown. aPressureData must not be null. The
        /// camera base control is fed the RotaryAxisTorque type.
        /// </summary>
        public void SetExtendedPressures(IPressureData aPressureData)
        {
            m_PressureData = aPressureData;
            this.SetExtendedPressureValue(ucPressureCamera, aPressureData.GetPressure(EPressureType.Camera));
            this.SetExtendedPressureValue(ucPressureRearCamera, aPressureData.GetPressure(EPressureType.RearCamera));
            this.SetExtendedPressureValue(ucPressureTractor, aPressureData.GetPressure(EPressureType.Tractor));
            this.SetExtendedPressureValue(ucPressureCameraBase, aPressureData.GetPressure(EPressureType.RotaryAxisTorque));
            this.SetExtendedPressureValue(ucPressureLift, aPressureData.GetPressure(EPressureType.Lift));
            this.SetExtendedPressureValue(ucPressureLisyObserve, aPressureData.GetPressure(EPressureType.LisyObserve));
            this.SetExtendedPressureValue(ucPressureDeimos, aPressureData.GetPressure(EPressureType.Deimos));
            this.SetExtendedPressureValue(ucPressureLisyBaseModule, aPressureData.GetPressure(EPressureType.LisyBaseModule));
            this.SetExtendedPressureValue(ucPressureLisyRotaryAndTiltDrive, aPressureData.GetPressure(EPressureType.LisyRotaryAndTiltDrive));
            this.SetExtendedPressureValue(ucPressureNanoGator, aPressureData.GetPressure(EPressureType.NanoGator));
            this.SetExtendedPressureValue(ucPressureElectricPush, aPressureData.GetPressure(EPressureType.ElectricPush));
            // Both start as NaN, and stay NaN if GetMinMaxPressureValue does not write them.
            float minPressureValue = float.NaN;
            float maxPressureValue = float.NaN;
            aPressureData.GetMinMaxPressureValue(ref minPressureValue, ref maxPressureValue);
            // The button is only repainted when min or max moved by more than 0.001. Any
            // change between a number and NaN on either side also triggers this.
            if (Math.Abs(minPressureValue - m_MinPressureValue) > 0.001 || Math.Abs(maxPressureValue - m_MaxPressureValue) > 0.001
                || float.IsNaN(minPressureValue) != float.IsNaN(m_MinPressureValue)
                || float.IsNaN(maxPressureValue) != float.IsNaN(m_MaxPressureValue))
            {
                // Values are stored only when a repaint happens, so small changes are measured
                // against the last painted value, not the previous call. For example, 1.200
                // painted and 1.2004 received differ by 0.0004, so nothing happens; 1.205 would
                // repaint. A plain difference involving NaN always compares false, which is why
                // the NaN checks are separate.
                m_MinPressureValue = minPressureValue;
                m_MaxPressureValue = maxPressureValue;
                // Makes the button repaint, which runs buttonExtendedPressure_Paint with the
                // stored values.
                buttonExtendedPressure.Invalidate();
            }
        }

        /// <summary>
        /// A null pressure, or one flagged as unavailable, hides its control and leaves the old
        /// captions in place. Otherwise channels 0 and 1 fill the two captions, and each channel
        /// gets its own critical state from CriticalPressureValueChecker.
        /// </summary>
        private void SetExtendedPressureValue(ucPressureControl aPressureControl, IPressure aPressure)
        {
            bool isAvailable = aPressure != null && aPressure.PressureAvailable;
            aPressureControl.Visible = isAvailable;
            
            if(isAvailable)
            {
                float pressureValue1 = aPressure.GetPressureValue(0);
                float pressureValue2 = aPressure.GetPressureValue(1);
            
                aPressureControl.CaptionPressure1 = GetPressureString(pressureValue1);
                aPressureControl.SetPressure1CriticalState(CriticalPressureValueChecker.GetPressureCriticalState(pressureValue1));
            
                aPressureControl.CaptionPressure2 = GetPressureString(pressureValue2);
                aPressureControl.SetPressure2CriticalState(CriticalPressureValueChecker.GetPressureCriticalState(pressureValue2));
            }
        }

        /// <summary>
        /// Formats one pressure with one decimal, then a narrow no-break space (U+202F) and the
        /// unit. For example, 2.46 gives 2.5 bar, or 2.5 psi in the imperial system. The number
        /// itself is not converted, and the decimal separator follows the current culture. NaN
        /// gives a single dash.
        /// </summary>
        private string GetPressureString(float aPressureValue)
        {
            string unit = "\u202Fbar";
            if(m_UnitSystem == EUnitSystem.imperial)
            {
                unit = "\u202Fpsi";
            }
            if (!double.IsNaN(aPressureValue))
            {
                return string.Format("{0:0.0}", aPressureValue) + unit;
            }
            return "-";
        }

        /// <summary>
        /// Sets visibility only, without captions. It covers ten of the eleven controls; the
        /// electric-push control is shown or hidden only in SetExtendedPressureValue.
        /// </summary>
        public void SetExtendedPressuresVisibility(IPressureData aPressureData)
        {
            ucPressureCamera.Visible = aPressureData.PressureAvailable(EPressureType.Camera);
            ucPressureRearCamera.Visible = aPressureData.PressureAvailable(EPressureType.RearCamera);
            ucPressureTractor.Visible = aPressureData.PressureAvailable(EPressureType.Tractor);
            ucPressureCameraBase.Visible = aPressureData.PressureAvailable(EPressureType.RotaryAxisTorque);
            ucPressureLift.Visible = aPressureData.PressureAvailable(EPressureType.Lift);
            ucPressureLisyObserve.Visible = aPressureData.PressureAvailable(EPressureType.LisyObserve);
            ucPressureDeimos.Visible = aPressureData.PressureAvailable(EPressureType.Deimos);
            ucPressureLisyBaseModule.Visible = aPressureData.PressureAvailable(EPressureType.LisyBaseModule);
            ucPressureLisyRotaryAndTiltDrive.Visible = aPressureData.PressureAvailable(EPressureType.LisyRotaryAndTiltDrive);
            ucPressureNanoGator.Visible = aPressureData.PressureAvailable(EPressureType.NanoGator);
        }

        [Category("MIRAVEL")]
        [Description("Erweiterte Druckanzeige für dieses Panel verfügbar?")]
        public bool PressureExtendedAvailable
        {
            set
            {
                m_PressureExtendedAvailable = value;
                // In the designer the button appears at once. At run time PressureExtendedVisible
                // must also be set, and that setter may be called from any thread.
                if (DesignMode)
                    PressureExtendedVisible = value;
            }
            get { return m_PressureExtendedAvailable; }
        }

        [Browsable(false)]
        public bool PressureExtendedVisible
        {
            // Off the UI thread, the setter queues itself again with BeginInvoke and returns at
            // once. The change is applied asynchronously.
            set
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => { PressureExtendedVisible = value; }));
                    return;
                }

                if (log.IsDebugEnabled)
                {
                    log.Debug(System.Reflection.MethodBase.GetCurrentMethod()?.Name + " value = " + value + " PressureExtendedAvailable = " + PressureExtendedAvailable);
                }

                buttonExtendedPressure.Visible = value && PressureExtendedAvailable;
                buttonExtendedPressure.CameraButtonVisible = value && PressureExtendedAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }

            // Reports CameraButtonVisible rather than Visible. Both are set to the same value
            // below.
            get { return buttonExtendedPressure.CameraButtonVisible; }
        }

        /// <summary>
        /// Einstellungen für Joystick-Empfindlichkeit verfügbar?
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Einstellungen für Joystick-Empfindlichkeit verfügbar?")]
        public bool JoystickFunctionSensivityAvailable
        {
            set
            {
                m_JoystickFunctionSensivityAvailable = value;
                if (DesignMode)
                    JoystickFunctionSensivityVisible = value;
            }

            get { return m_JoystickFunctionSensivityAvailable; }
        }

        public IViBobJoystickSensivity JoystickSensivityView => this.ucJoystickSensivityControl;

        [Browsable(false)]
        public bool JoystickFunctionSensivityVisible
        {
            set
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(System.Reflection.MethodBase.GetCurrentMethod()?.Name + " value = " + value + " JoystickFunctionSensivityVisible = " + JoystickFunctionSensivityAvailable);
                }

                buttonJoystickSensivitySettings.Visible = value && JoystickFunctionSensivityAvailable;
                buttonJoystickSensivitySettings.CameraButtonVisible = value && JoystickFunctionSensivityAvailable;
                cameraButtonContainer1.CalculatePanelWidth();
            }

            get { return buttonJoystickSensivitySettings.CameraButtonVisible; }
        }


        /// <summary>
        /// Only a change has any effect. The blink timer runs only in the critical state. Its Tag
        /// is set to false at start, so the danger image shows until the first tick hides it.
        /// </summary>
        public ECriticalStates PressureCriticalState
        {
            get
            {
                return m_PressureCriticalState;
            }

            set
            {
                if (m_PressureCriticalState != value)
                {
                    m_PressureCriticalState = value;
                    timerExtendedPressure.Enabled = m_PressureCriticalState == ECriticalStates.Critical_State;
                    if (timerExtendedPressure.Enabled)
                    {
                        timerExtendedPressure.Tag = false;
                    }
                }
            }
        }

        /// <summary>
        /// Paints over the pressure button, using the graphics clip bounds as the area. It draws an
        /// optional state image in the centre, the min text centred 4 px from the top, the max text
        /// centred 5 px above the bottom, and a divider across the middle from x 5 to width − 6.
        /// For example, a 60 × 48 area and a 30 px wide min text put that text at x 15 and the line
        /// at y 24.
        /// </summary>
        private void ShowMinMaxPressureValue(float aMinPressure, float aMaxPressure, Graphics aGraphics)
        {
            string aMinPressureString = GetPressureString(aMinPressure);
            string aMaxPressureString = GetPressureString(aMaxPressure);

            // The state image is drawn first, so the texts and line lie on top of it.
            Bitmap bitmap = GetPressureBitmap();
            RectangleF clipBounds = aGraphics.ClipBounds;
            if (bitmap != null)
            {
                aGraphics.DrawImage(bitmap, (aGraphics.ClipBounds.Width - bitmap.Width) / 2, (aGraphics.ClipBounds.Height - bitmap.Height) / 2);
            }

            SizeF sizeMin = aGraphics.MeasureString(aMinPressureString, m_PressureFont);
            SizeF sizeMax = aGraphics.MeasureString(aMaxPressureString, m_PressureFont);
            aGraphics.DrawString(aMinPressureString, m_PressureFont, Brushes.Black, new PointF((clipBounds.Width - sizeMin.Width) / 2, 4));
            aGraphics.DrawString(aMaxPressureString, m_PressureFont, Brushes.Black, new PointF((clipBounds.Width - sizeMax.Width) / 2, clipBounds.Height - sizeMax.Height - 5));
            aGraphics.DrawLine(m_PressurePen, 5, clipBounds.Height / 2, clipBounds.Width - 6, clipBounds.Height / 2);
        }

        /// <summary>
        /// Normal state shows no image, and Warning shows the warning image steadily. Critical
        /// shows the danger image while the blink Tag is false and nothing while it is true, so the
        /// image flashes every 500 ms. Any other state shows no image.
        /// </summary>
        private Bitmap GetPressureBitmap()
        {
            if (PressureCriticalState == ECriticalStates.Normal_State)
                return null;

            if (PressureCriticalState == ECriticalStates.Warning_State)
                return resImagesBob.pressure_warning;

            if (PressureCriticalState == ECriticalStates.Critical_State)
            {
                if (timerExtendedPressure.Tag is bool && ((bool)timerExtendedPressure.Tag) == true)
                {
                    return null;
                }

                return resImagesBob.pressure_danger;
            }

            return null;
        }

        /// <summary>
        /// Flips Tag only when it already holds a bool, which PressureCriticalState ensures when it
        /// starts the timer. It then repaints, so GetPressureBitmap reads the new phase.
        /// </summary>
        private void timerExtendedPressure_Tick(object sender, EventArgs e)
        {
            this.ViewModel.OnButtonIsBlinkingToShowAnError();

            if (timerExtendedPressure.Tag is bool)
                timerExtendedPressure.Tag = !(bool)timerExtendedPressure.Tag;

            buttonExtendedPressure.Invalidate();
        }

        /// <summary>
        /// Alternates the two error images every 500 ms. The designer sets Tag to the string false
        /// rather than a bool, so the first tick takes the else branch and shows SystemError2.
        /// </summary>
        private void timerSystemError_Tick(object sender, EventArgs e)
        {
            this.ViewModel.OnButtonIsBlinkingToShowAnError();


            if (timerSystemError.Tag is bool && ((bool)timerSystemError.Tag) == true)
            {
                // jetz soll der andere Fehler angezeigt werden
                this.dropDownSystemError.ButtonImage = resImagesBob.SystemError;
                timerSystemError.Tag = false;
            }
            else
            {
                this.dropDownSystemError.ButtonImage = resImagesBob.SystemError2;
                timerSystemError.Tag = true;
            }
        }

        /// <summary>
        /// Takes a flag set of errors and does nothing when the feature is unavailable. None hides
        /// the drop-down and stops blinking, leaving the detail panels as they were. OK shows the
        /// drop-down with the info icon, hides the general error panel and stops blinking. Any
        /// other value starts blinking. For OK and error values, each detail panel is then shown
        /// exactly when its flag is set.
        /// </summary>
        public void ShowSystemErrors(ESystemErrors aErrors)
        {
            if (this.SystemErrorAvailable == false)
                return;

            if (aErrors == ESystemErrors.None)
            {
                // Stopping and hiding happen only if the drop-down is currently visible; otherwise
                // None changes nothing.
                if (this.dropDownSystemError.Visible == true)
                {
                    this.timerSystemError.Stop();
                    this.SystemErrorVisible = false;
                }
                return;
            }

            if(aErrors == ESystemErrors.OK)
            {
                //OK
                this.SystemErrorVisible = true;
                this.pcSystemErrors.Visible = false;
                this.timerSystemError.Stop();
                // The info icon replaces the blinking error image. It stays, because the timer has
                // just been stopped and will not overwrite it.
                this.dropDownSystemError.ButtonImage = resImagesBob.NanoGatorInfo32;
            }
            else
            {
                // The guard keeps repeated error calls from re-running SystemErrorVisible and its
                // layout pass while blinking is already on.
                if (timerSystemError.Enabled == false)
                {
                    this.SystemErrorVisible = true;
                    this.timerSystemError.Start();
                }
            }

            // For example, ShieldErrorTractor | TimeoutErrorLift shows those two panels and hides
            // the other fifteen.
            this.pcShieldErrorTractor.Visible = ((aErrors & ESystemErrors.ShieldErrorTractor) == ESystemErrors.ShieldErrorTractor);
            this.pcTimeoutErrorLift.Visible = ((aErrors & ESystemErrors.TimeoutErrorLift) == ESystemErrors.TimeoutErrorLift);
            this.pcTimeoutErrorTractor.Visible = ((aErrors & ESystemErrors.TimeoutErrorTractor) == ESystemErrors.TimeoutErrorTractor);
            this.pcShieldErrorDeimos.Visible = ((aErrors & ESystemErrors.ShieldErrorDeimos) == ESystemErrors.ShieldErrorDeimos);
            this.pcShieldErrorLisy.Visible = ((aErrors & ESystemErrors.ShieldErrorLisy) == ESystemErrors.ShieldErrorLisy);
            this.pcTimeoutCamera.Visible = ((aErrors & ESystemErrors.TimeoutErrorCamera) == ESystemErrors.TimeoutErrorCamera);
            this.pcTimeoutErrorWinch.Visible = ((aErrors & ESystemErrors.TimeoutErrorWinch) == ESystemErrors.TimeoutErrorWinch);
            this.pcNanoGatorTemperaturOverflowStop.Visible = ((aErrors & ESystemErrors.NanoGatorTemperaturOverflowStop) == ESystemErrors.NanoGatorTemperaturOverflowStop);
            this.pcNanoGatorAcFailPowerSupply.Visible = ((aErrors & ESystemErrors.NanoGatorAcFailPowerSupply) == ESystemErrors.NanoGatorAcFailPowerSupply);
            this.pcNanoGatorVoltageNotOkPowerSupply.Visible = ((aErrors & ESystemErrors.NanoGatorVoltageNotOkPowerSupply) == ESystemErrors.NanoGatorVoltageNotOkPowerSupply);
            this.pcNanoGatorFanErrorPowerSupply.Visible = ((aErrors & ESystemErrors.NanoGatorFanErrorPowerSupply) == ESystemErrors.NanoGatorFanErrorPowerSupply);
            this.pcNanoGatorErrorWaterpump.Visible = ((aErrors & ESystemErrors.NanoGatorErrorWaterpump) == ESystemErrors.NanoGatorErrorWaterpump);
            this.pcNanoGatorNanoGatorTemperatureWarning.Visible = ((aErrors & ESystemErrors.NanoGatorTemperatureWarning) == ESystemErrors.NanoGatorTemperatureWarning);
            this.pcNanoGatorMotorError.Visible = ((aErrors & ESystemErrors.NanoGatorMotorError) == ESystemErrors.NanoGatorMotorError);
            this.pcInfosNanoGator.Visible = ((aErrors & ESystemErrors.NanoGatorInfos) == ESystemErrors.NanoGatorInfos);
            this.pcNanoGatorErrorWaterSensor.Visible = ((aErrors & ESystemErrors.NanoGatorErrorWaterSensor) == ESystemErrors.NanoGatorErrorWaterSensor);
            this.pcNanoGatorNanoGatorWaterNotExists.Visible = ((aErrors & ESystemErrors.NanoGatorWaterNotExists) == ESystemErrors.NanoGatorWaterNotExists);
        }

        public INanoGatorData NanoGatorInfos
        {
            get
            {
                return this.m_NanoGatorInfos;
            }

            // A null value keeps the previous texts. Water pressure is divided by 10 before
            // display, so 25 gives 2.5 Bar. Numbers use default formatting in the current culture.
            set
            {
                this.m_NanoGatorInfos = value;
                if (this.m_NanoGatorInfos != null)
                {
                    this.lcNanoGatorTemperatureMillSupply.Text = $"{this.m_NanoGatorInfos.TemperatureMillSupply} °C";
                    this.lcNanoGatorWaterTemperature.Text = $"{this.m_NanoGatorInfos.WaterTemperature} °C";
                    double pressureWater = this.m_NanoGatorInfos.WaterPressure;
                    pressureWater /= 10;
                    this.lcNanoGatorWaterPressure.Text = $"{pressureWater} Bar";
                    this.lcNanoGatorRotSpeedWaterPump.Text = $"{this.m_NanoGatorInfos.RotSpeedWaterPump} %";
                }
            }
        }

        /// <summary>
        /// Runs on every repaint of the inner button and draws the stored min and max on it.
        /// </summary>
        private void buttonExtendedPressure_Paint(object sender, PaintEventArgs e)
        {
            ShowMinMaxPressureValue(m_MinPressureValue, m_MaxPressureValue, e.Graphics);
        }

        #endregion

        /// <summary>
        /// Fills the second group of NanoGator labels. Humidity and temperature are shown as given,
        /// and motor current is divided by 10, so 37 gives 3.7 A. A null value keeps the old texts.
        /// </summary>
        public ICutterData NanoGatorInfos2
        {
            get
            {
                return this.m_NanoGatorInfos2;
            }

            set
            {
                this.m_NanoGatorInfos2 = value;
                if (this.m_NanoGatorInfos2 != null)
                {
                    this.lcNanoGatorRelativeHumidity.Text = $"{this.m_NanoGatorInfos2.RelativeHumidity} %";
                    this.lcNanoGatorTemperature.Text = $"{this.m_NanoGatorInfos2.Temperature} °C";
                    double CutterMotorAmperage = this.m_NanoGatorInfos2.CutterMotorAmperage;
                    CutterMotorAmperage /= 10;
                    this.lcNanoGatorAmpere.Text = $"{CutterMotorAmperage} A";
                }
            }
        }

        /// <summary>
        /// True when the container reports that nothing in it is visible.
        /// </summary>
        public bool IsBarEmpty => !cameraButtonContainer1.HasVisibleElements;

        /// <summary>
        /// Uses a null-conditional call, so a click before ViewModel is set does nothing.
        /// </summary>
        private void buttonHardwareConfig_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            ViewModel?.OnShowHardwareConfigClick();
        }

        [Browsable(false)]
        public int LoudnessSpeakerIntern { get; set; }

        [Browsable(false)]
        public int LoudnessSpeakerExtern { get; set; }

        [Browsable(false)]
        public bool IsInternSpeakerMuted { private get; set; }

        public bool IsExtensionModePanelVisible { get; set; }

        public EIntercomTarget ExtensionKitCommunicationTarget { get; set; }

        public bool IsExternSpeakerLevelControlEnabled { get; set; }


        #region Resize handling

        /// <summary>
        /// Copies the camera slot's size across the row into the camera control view, and the
        /// cutter slot's size into the cutter view, then recomputes the layout. Width is copied
        /// when vertical and height when horizontal, the opposite of what OnPanelWidthChanged
        /// copies.
        /// </summary>
        private void cameraPanel_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            if (CameraControlPanel != null)
            {
                if (VerticalAlignment)
                {
                    CameraControlPanel.Width = cameraPanel.Width;
                }
                else
                {
                    CameraControlPanel.Height = cameraPanel.Height;
                }
            }

            // The cutter view is sized here, when the camera slot changes, not in
            // cutterPanel_SizeChanged.
            if (VerticalAlignment)
                ucBobCutter1.Width = cutterPanel.Width;
            else
                ucBobCutter1.Height = cutterPanel.Height;

            cameraButtonContainer1.CalculatePanelWidth();
        }

        /// <summary>
        /// A size change of the VoIP view and a size change of its slot both end in the same
        /// adjustment.
        /// </summary>
        private void ucBobVoIp1_OnPanelWidthChanged(object aSender, EventArgs aEventArgs)
        {
            AdjustVoIpPanelAndCameraPanelSize();
        }

        private void VoIpPanel_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            AdjustVoIpPanelAndCameraPanelSize();
        }

        /// <summary>
        /// Makes the slot match the VoIP view along the row. When the slot's size then changes,
        /// VoIpPanel_SizeChanged calls this again. The second pass assigns the same value, which
        /// raises no further SizeChanged, so the pair settles.
        /// </summary>
        private void AdjustVoIpPanelAndCameraPanelSize()
        {
            if (VerticalAlignment)
            {
                VoIpPanel.Height = ucBobVoIp1.Height;
            }
            else
            {
                VoIpPanel.Width = ucBobVoIp1.Width;
            }

            cameraButtonContainer1.CalculatePanelWidth();
        }

        /// <summary>
        /// Works like the camera view handler: the cutter slot follows the cutter view along the
        /// row. The resulting size change of cutterPanel triggers the layout pass.
        /// </summary>
        private void ucBobCutter1_OnPanelWidthChanged(object aSender, EventArgs aEventArgs)
        {
            if (VerticalAlignment)
            {
                cutterPanel.Height = ucBobCutter1.Height;
            }
            else
            {
                cutterPanel.Width = ucBobCutter1.Width;
            }
        }


        private void cutterPanel_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            cameraButtonContainer1.CalculatePanelWidth();
        }

        #endregion

        /// <summary>
        /// Write-only. It sets the single caption of the tractor pressure control, separate from
        /// the two captions that SetExtendedPressures fills.
        /// </summary>
        public string TractorPressureCaption
        {
            set { ucPressureTractor.CaptionPressure = value; }
        }
    }
}
