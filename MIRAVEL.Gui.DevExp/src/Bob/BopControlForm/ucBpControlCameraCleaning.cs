/*
 * Shows three camera-cleaning buttons (flush, blow-and-wipe, flush-and-wipe), laid out by a button
 * container inside two nested panels. Clicks are passed to whatever view model is assigned to
 * ViewModelCameraCleaning, and do nothing while it is null. State comes back the other way through
 * write-only properties that set each button's visibility, On state and Enabled flag. Visibility
 * changes don't resize anything on their own: the control's height follows the container again
 * only when EndUpdate runs.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class ucBpControlCameraCleaning : HandledViewBase, IViBobCameraCleaning,
        IViDeviceBase, IHandledSynchronizable, ISynchronizable, IHandledView
    {
        public ucBpControlCameraCleaning()
            : base()
        {
            // RecalculateViewDimensions reads cameraButtonContainer1 and panelControl2, so it has
            // to run after InitializeComponent has created them.
            InitializeComponent();
            this.RecalculateViewDimensions();
        }

        #region IViControlBase Member

        /// <summary>
        /// The control itself is the ISynchronizeInvoke, so callers can marshal updates onto the
        /// thread that owns this control's handle.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Forwards to Control.Enabled, so disabling the whole view also disables all three
        /// buttons, whatever their own Enabled flags say.
        /// </summary>
        bool IViDeviceBase.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        public bool PanelVisible
        {
            get;
            set;
        }

        public void BeginUpdate()
        {
        }

        /// <summary>
        /// Re-measures the layout so that button visibility changes made since BeginUpdate show up
        /// in the control's size.
        /// </summary>
        public void EndUpdate()
        {
            RecalculateViewDimensions();
        }

        /// <summary>
        /// The container first works out its width from the buttons it shows; the control's height
        /// is then copied from panelControl2, the panel that holds the container.
        /// </summary>
        private void RecalculateViewDimensions()
        {
            cameraButtonContainer1.CalculatePanelWidth();
            Height = panelControl2.Height;
        }

        #endregion IViControlBase Member

        #region IViCameraCleaning Member

        [Browsable(false)]
        public bool IsCameraFlushVisible
        {
            set
            {
                // Visible and CameraButtonVisible are always set together, so the WinForms flag
                // and the button's own flag never disagree.
                this.cameraButtonCameraCleaning.Visible = value;
                this.cameraButtonCameraCleaning.CameraButtonVisible = value;
            }
        }

        [Browsable(false)]
        public bool IsCameraBlowAndWipeVisible
        {
            set
            {
                this.cameraButtonBlowAndWipe.Visible = value;
                this.cameraButtonBlowAndWipe.CameraButtonVisible = value;
            }
        }

        [Browsable(false)]
        public bool IsCameraFlushAndWipeVisible
        {
            set
            {
                this.cameraButtonFlushAndWipe.Visible = value;
                this.cameraButtonFlushAndWipe.CameraButtonVisible = value;
            }
        }

        /// <summary>
        /// Receives the button clicks; the handlers check for null, so a view without a view model
        /// just ignores clicks.
        /// </summary>
        [Browsable(false)]
        public IVmBobCameraCleaning ViewModelCameraCleaning { get; set; }

        /// <summary>
        /// Only the flush button calls a Switch method; the other two buttons call OnStart methods.
        /// </summary>
        private void cameraButtonCameraCleaning_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (ViewModelCameraCleaning != null)
                ViewModelCameraCleaning.OnSwitchFlushing();
        }

        /// <summary>
        /// The designer wires this handler to cameraButtonBlowAndWipe.
        /// </summary>
        private void cameraButtonCameraWiper_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (ViewModelCameraCleaning != null)
                ViewModelCameraCleaning.OnStartBlowingAndWiping();
        }

        private void cameraButtonFlushAndWipe_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelCameraCleaning != null)
                ViewModelCameraCleaning.OnStartFlushingAndWiping();
        }

        [Browsable(false)]
        public bool IsFlushingActive
        {
            set
            {
                // On marks the button as active; the designer gives each button Khaki as its
                // ColorButtonOn.
                this.cameraButtonCameraCleaning.On = value;
            }
        }

        [Browsable(false)]
        public bool IsBlowingAndWipingActive
        {
            set
            {
                this.cameraButtonBlowAndWipe.On = value;
            }
        }

        [Browsable(false)]
        public bool IsFlushingAndWipingActive
        {
            set
            {
                this.cameraButtonFlushAndWipe.On = value;
            }
        }

        [Browsable(false)]
        public bool IsFlushingButtonEnabled
        {
            set
            {
                // Affects only this one button; the whole panel is disabled through
                // IViDeviceBase.Enabled instead.
                this.cameraButtonCameraCleaning.Enabled = value;
            }
        }

        [Browsable(false)]
        public bool IsFlushingAndWipingEnabled
        {
            set
            {
                this.cameraButtonFlushAndWipe.Enabled = value;
            }
        }

        [Browsable(false)]
        public bool IsBlowingAndWipingEnabled
        {
            set
            {
                this.cameraButtonBlowAndWipe.Enabled = value;
            }
        }

        #endregion IViCameraCleaning Member
    }
}
