/*
 * Shows up to three camera-cleaning buttons (flush, blow-and-wipe, flush-and-wipe) inside a
 * CameraButtonContainer and forwards their clicks to the IVmBobCameraCleaning view model. The view
 * model drives the panel back through write-only properties: visibility setters gated by
 * IsCameraCleaningAvailable, and active/enabled setters that swap a button's image or enable
 * state. Each visibility, size or alignment change, and EndUpdate, runs CalculatePanelWidth, which
 * re-lays out the container and, outside the designer, raises OnPanelWidthChanged.
 * IsCameraCleaningAvailable must be set before the visibility setters, since they read it at the
 * moment they run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using log4net;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public class ucBobCameraCleaning : HandledViewBase, IViBobCameraCleaning, IViDeviceBase
    {
        #region Protected Members

        /// <summary>
        /// Backing field for IsCameraCleaningAvailable; it starts false, so any visibility setter
        /// that runs before it is set to true hides its button.
        /// </summary>
        private bool m_IsCameraCleaningAvailable;

        protected readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Controls

        private IContainer components;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraButton buttonBlowAndWipeCamera;
        private CameraButton buttonCameraCleaning;
        private CameraButton cameraButtonFlushAndWipe;

        #endregion

        #region Events
        /// <summary>
        /// Raised after each width recalculation outside design mode, so the hosting layout can
        /// react to the new panel size.
        /// </summary>
        public event EventHandler OnPanelWidthChanged;
        #endregion


        #region Public Properties
        /// <summary>
        /// Receives all three button clicks; while it is null, clicks are ignored.
        /// </summary>
        public IVmBobCameraCleaning ViewModelCameraCleaning { get; set; }
        #endregion

        #region CTor

        public ucBobCameraCleaning()
        {
            InitializeComponent();
        }

        [Browsable (false)]
        public bool IsCameraFlushVisible
        {
            set
            {
                // A button shows only when both the requested value and the panel-wide
                // availability are true; for example, value true with availability false hides it.
                // Both the control's Visible and the button's own CameraButtonVisible flag are
                // set.
                buttonCameraCleaning.Visible = value && IsCameraCleaningAvailable;
                buttonCameraCleaning.CameraButtonVisible = value && IsCameraCleaningAvailable;
                CalculatePanelWidth();
            }
        }

        [Browsable (false)]
        public bool IsCameraFlushAndWipeVisible
        {
            set
            {
                cameraButtonFlushAndWipe.Visible = value && IsCameraCleaningAvailable;
                cameraButtonFlushAndWipe.CameraButtonVisible = value && IsCameraCleaningAvailable;
                CalculatePanelWidth();
            }
        }

        [Browsable(false)]
        public bool IsCameraBlowAndWipeVisible
        {
            set
            {
                // The IsDebugEnabled check avoids building the message string when debug logging
                // is off.
                if(log.IsDebugEnabled)
                    log.Debug(MethodBase.GetCurrentMethod().Name + " value = " + value + " " +
                        "WiperCameraAvailable = " + IsCameraCleaningAvailable);
                buttonBlowAndWipeCamera.Visible = value && IsCameraCleaningAvailable;
                buttonBlowAndWipeCamera.CameraButtonVisible = value && IsCameraCleaningAvailable;
                CalculatePanelWidth();
            }
        }

        /// <summary>
		/// Button Reinigung der NanoGator-Kamera auf Panel verfügbar
		/// </summary>
		[Category("MIRAVEL"), Description ("Button Reinigung der NanoGator-Kamera auf Panel verfügbar")]
        public bool IsCameraCleaningAvailable
        {
            get { return m_IsCameraCleaningAvailable; }
            set
            {
                m_IsCameraCleaningAvailable = value;
                // Only in the designer does changing availability re-apply all three visibility
                // setters; at runtime the new value affects a button only on the next call to its
                // visibility setter.
                if (DesignMode)
                {
                    IsCameraFlushVisible = value;
                    IsCameraBlowAndWipeVisible = value;
                    IsCameraFlushAndWipeVisible = value;
                }
            }
        }

        private void buttonCameraCleaning_ButtonClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelCameraCleaning?.OnSwitchFlushing();
        }

        private void buttonWiperCamera_ButtonClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelCameraCleaning?.OnStartBlowingAndWiping();
        }

        #endregion

        #region IViPanel

        public ISynchronizeInvoke SynchronizingObject
        {
            // The control itself serves as the ISynchronizeInvoke, so callers can marshal updates
            // onto the UI thread through it.
            get { return this; }
        }

        public bool PanelVisible { get; set; }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            // BeginUpdate does nothing, so setters called between the two still recalculate one by
            // one; EndUpdate adds one final recalculation.
            CalculatePanelWidth();
        }

        #endregion

        private void CalculatePanelWidth()
        {
            cameraButtonContainer1.CalculatePanelWidth();
            // The container layout is recalculated even in the designer, so the design surface
            // reflects visibility changes; only the event is suppressed there.
            if (!DesignMode)
            {
                // Copying the delegate to a local prevents an unsubscribe on another thread from
                // nulling it between the check and the call.
                EventHandler handler = OnPanelWidthChanged;
                handler?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool VerticalAlignment
        {
            set
            {
                cameraButtonContainer1.VerticalAlignment = value;
                CalculatePanelWidth();
            }
        }

        private void ucBobCameraCleaning_SizeChanged(object sender, EventArgs e)
        {
            CalculatePanelWidth();
        }

        [ Browsable( false ) ]
        public bool IsFlushingActive
        {
            // The active-state setters only swap between the normal image and the "On" image; they
            // leave the On flag, visibility and enabled state unchanged.
            set { buttonCameraCleaning.ButtonImage = value ? resImagesBob.CleaningCameraOn : resImagesBob.CleaningCamera; }
        }

        [ Browsable( false ) ]
        public bool IsBlowingAndWipingActive
        {
            set { buttonBlowAndWipeCamera.ButtonImage = value ? resImagesBob.CleaningWithAirAndWiperOn : resImagesBob.CleaningWithAirAndWiper; }
        }

        [ Browsable( false ) ]
        public bool IsFlushingAndWipingActive
        {
            set { cameraButtonFlushAndWipe.ButtonImage = (value)? resImagesBob.CameraWiperOn : resImagesBob.CameraWiper; }
        }

        [ Browsable( false ) ]
        public bool IsFlushingButtonEnabled
        {
            set { buttonCameraCleaning.Enabled = value; }
        }

        [ Browsable( false ) ]
        public bool IsFlushingAndWipingEnabled
        {
            set { cameraButtonFlushAndWipe.Enabled = value; }
        }

        [ Browsable( false ) ]
        public bool IsBlowingAndWipingEnabled
        {
            set { buttonBlowAndWipeCamera.Enabled = value; }
        }

        private void cameraButtonFlushAndWipe_ButtonClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelCameraCleaning?.OnStartFlushingAndWiping();
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucBobCameraCleaning));
            cameraButtonContainer1 = new CameraButtonContainer();
            cameraButtonFlushAndWipe = new CameraButton();
            buttonBlowAndWipeCamera = new CameraButton();
            buttonCameraCleaning = new CameraButton();
            ((ISupportInitialize)cameraButtonContainer1).BeginInit();
            cameraButtonContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // cameraButtonContainer1
            // 
            cameraButtonContainer1.BorderStyle = BorderStyles.Default;
            cameraButtonContainer1.ButtonBorder = 0;
            cameraButtonContainer1.Centered = false;
            cameraButtonContainer1.Controls.Add(cameraButtonFlushAndWipe);
            cameraButtonContainer1.Controls.Add(buttonBlowAndWipeCamera);
            cameraButtonContainer1.Controls.Add(buttonCameraCleaning);
            cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(cameraButtonContainer1, "cameraButtonContainer1");
            cameraButtonContainer1.Name = "cameraButtonContainer1";
            cameraButtonContainer1.Updating = false;
            cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraButtonFlushAndWipe
            // 
            resources.ApplyResources(cameraButtonFlushAndWipe, "cameraButtonFlushAndWipe");
            cameraButtonFlushAndWipe.ButtonFont = new Font("Tahoma", 8.25F);
            cameraButtonFlushAndWipe.ButtonImage = resImagesBob.CameraWiper;
            cameraButtonFlushAndWipe.ButtonOrder = 30;
            cameraButtonFlushAndWipe.ButtonSeperator = true;
            cameraButtonFlushAndWipe.ButtonVisible = true;
            cameraButtonFlushAndWipe.CameraButtonVisible = true;
            cameraButtonFlushAndWipe.ColorButtonOn = Color.Khaki;
            cameraButtonFlushAndWipe.CriticalStateColorDanger = Color.Red;
            cameraButtonFlushAndWipe.CriticalStateColorWarning = Color.Yellow;
            cameraButtonFlushAndWipe.ExtentionKit = false;
            cameraButtonFlushAndWipe.ExtentionKitBehavior = EExtentionKitBehavior.None;
            cameraButtonFlushAndWipe.FlexibleHeight = false;
            cameraButtonFlushAndWipe.FlexibleWidth = false;
            cameraButtonFlushAndWipe.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            cameraButtonFlushAndWipe.Name = "cameraButtonFlushAndWipe";
            cameraButtonFlushAndWipe.On = false;
            cameraButtonFlushAndWipe.PopUpMenuPanelManager = null;
            cameraButtonFlushAndWipe.ShowButtonImageWhileNotVisible = false;
            cameraButtonFlushAndWipe.ButtonClick += new EventHandler(cameraButtonFlushAndWipe_ButtonClick);
            // 
            // buttonBlowAndWipeCamera
            // 
            resources.ApplyResources(buttonBlowAndWipeCamera, "buttonBlowAndWipeCamera");
            buttonBlowAndWipeCamera.ButtonFont = new Font("Tahoma", 8.25F);
            buttonBlowAndWipeCamera.ButtonImage = resImagesBob.CleaningWithAirAndWiper;
            buttonBlowAndWipeCamera.ButtonOrder = 20;
            buttonBlowAndWipeCamera.ButtonSeperator = true;
            buttonBlowAndWipeCamera.ButtonVisible = true;
            buttonBlowAndWipeCamera.CameraButtonVisible = true;
            buttonBlowAndWipeCamera.ColorButtonOn = Color.Khaki;
            buttonBlowAndWipeCamera.CriticalStateColorDanger = Color.Red;
            buttonBlowAndWipeCamera.CriticalStateColorWarning = Color.Yellow;
            buttonBlowAndWipeCamera.ExtentionKit = false;
            buttonBlowAndWipeCamera.ExtentionKitBehavior = EExtentionKitBehavior.None;
            buttonBlowAndWipeCamera.FlexibleHeight = false;
            buttonBlowAndWipeCamera.FlexibleWidth = false;
            buttonBlowAndWipeCamera.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            buttonBlowAndWipeCamera.Name = "buttonBlowAndWipeCamera";
            buttonBlowAndWipeCamera.On = false;
            buttonBlowAndWipeCamera.PopUpMenuPanelManager = null;
            buttonBlowAndWipeCamera.ShowButtonImageWhileNotVisible = false;
            buttonBlowAndWipeCamera.ButtonClick += new EventHandler(buttonWiperCamera_ButtonClick);
            // 
            // buttonCameraCleaning
            // 
            resources.ApplyResources(buttonCameraCleaning, "buttonCameraCleaning");
            buttonCameraCleaning.ButtonFont = new Font("Tahoma", 8.25F);
            buttonCameraCleaning.ButtonImage = resImagesBob.CleaningCamera;
            buttonCameraCleaning.ButtonOrder = 10;
            buttonCameraCleaning.ButtonSeperator = true;
            buttonCameraCleaning.ButtonVisible = true;
            buttonCameraCleaning.CameraButtonVisible = true;
            buttonCameraCleaning.ColorButtonOn = Color.Khaki;
            buttonCameraCleaning.CriticalStateColorDanger = Color.Red;
            buttonCameraCleaning.CriticalStateColorWarning = Color.Yellow;
            buttonCameraCleaning.ExtentionKit = false;
            buttonCameraCleaning.ExtentionKitBehavior = EExtentionKitBehavior.None;
            buttonCameraCleaning.FlexibleHeight = false;
            buttonCameraCleaning.FlexibleWidth = false;
            buttonCameraCleaning.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            buttonCameraCleaning.Name = "buttonCameraCleaning";
            buttonCameraCleaning.On = false;
            buttonCameraCleaning.PopUpMenuPanelManager = null;
            buttonCameraCleaning.ShowButtonImageWhileNotVisible = false;
            buttonCameraCleaning.ButtonClick += new EventHandler(buttonCameraCleaning_ButtonClick);
            // 
            // ucBobCameraCleaning
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(cameraButtonContainer1);
            Name = "ucBobCameraCleaning";
            SizeChanged += new EventHandler(ucBobCameraCleaning_SizeChanged);
            ((ISupportInitialize)cameraButtonContainer1).EndInit();
            cameraButtonContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
