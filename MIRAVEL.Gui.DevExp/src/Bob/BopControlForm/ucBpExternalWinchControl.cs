/*
 * A user control that shows a single camera-style button for requesting internal winch control
 * inside the base class's button container. A mouse-down on the button first notifies the assigned
 * view model and then raises OnConfirmed. The PanelVisible and IsButtonVisible setters change the
 * button's visibility and image. BeginUpdate and EndUpdate do nothing.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    /// <summary>
    /// Represents the external winch control panel.
    /// </summary>
    public class ucBpExternalWinchControl : CameraUserControlBase, IViBobExternalWinchControl
    {
        private IContainer components = null;
        private CameraButton cameraButtonRequestInternalWinchControl;

        public override event OnConfirmedEvent OnConfirmed;

        public ucBpExternalWinchControl()
        {
            InitializeComponent();
        }

        public IVmBobExternalWinchControl ViewModelBobExternalWinchControl { get; set; }

        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                // The control itself acts as the invoker, so callers can marshal updates onto the
                // thread that owns it.
                return this;
            }
        }

        public bool PanelVisible
        {
            // Reads this control's own visibility, whereas the setter only changes the button.
            get => Visible;
            set
            {
                this.cameraButtonRequestInternalWinchControl.CameraButtonVisible = value;
                this.cameraButtonRequestInternalWinchControl.Visible = value;
                // Runs after both visibility flags change, so the container can size itself to the
                // buttons now shown.
                cameraButtonContainerBase.CalculatePanelWidth();
            }
        }

        public bool IsButtonVisible
        {
            get => cameraButtonRequestInternalWinchControl.ButtonVisible;
            set
            {
                // True shows the external-control image and false the internal-control image; the
                // image is swapped before the visibility flag is applied.
                cameraButtonRequestInternalWinchControl.ButtonImage = value ? resBopControl.externWinchControl : resBopControl.internWinchControl;
                cameraButtonRequestInternalWinchControl.ButtonVisible = value;
            }
        }

        /// <summary>
        /// Enables the updating of the UI by telling the framework to wait before drawing
        /// because something is changing. This is an implementation of the ISynchronizable interface.
        /// Not used here.
        /// </summary>
        public void BeginUpdate()
        {
            return;
        }

        /// <summary>
        /// Tells the framework that all UI chagnges are done and drawing can be equalized.
        /// This is an implementation of the ISynchronizable interface.
        /// Not used here.
        /// </summary>
        public void EndUpdate()
        {
            return;
        }

        private void cameraButtonRequestInternalWinchControl_ButtonMouseDown(object aSender, MouseEventArgs aEventArgs)
        {
            // With no view model assigned the call is skipped, but OnConfirmed is still raised.
            ViewModelBobExternalWinchControl?.OnRequestInternalControlButtonClicked();
            OnConfirmed?.Invoke();
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the handler to ButtonMouseDown, so the request fires when the mouse is pressed,
        /// not on a full click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucBpExternalWinchControl));
            this.cameraButtonRequestInternalWinchControl = new CameraButton();
            ((ISupportInitialize)(this.cameraButtonContainerBase)).BeginInit();
            this.cameraButtonContainerBase.SuspendLayout();
            this.SuspendLayout();
            //
            // cameraButtonContainerBase
            //
            this.cameraButtonContainerBase.Controls.Add(this.cameraButtonRequestInternalWinchControl);
            resources.ApplyResources(this.cameraButtonContainerBase, "cameraButtonContainerBase");
            //
            // cameraButtonRequestInternalWinchControl
            //
            this.cameraButtonRequestInternalWinchControl.BackgroundImage = resBopControl.internWinchControl;
            resources.ApplyResources(this.cameraButtonRequestInternalWinchControl, "cameraButtonRequestInternalWinchControl");
            this.cameraButtonRequestInternalWinchControl.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonRequestInternalWinchControl.ButtonImage = resBopControl.internWinchControl;
            this.cameraButtonRequestInternalWinchControl.ButtonOrder = 10;
            this.cameraButtonRequestInternalWinchControl.ButtonSeperator = false;
            this.cameraButtonRequestInternalWinchControl.ButtonVisible = true;
            this.cameraButtonRequestInternalWinchControl.CameraButtonVisible = true;
            this.cameraButtonRequestInternalWinchControl.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonRequestInternalWinchControl.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonRequestInternalWinchControl.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonRequestInternalWinchControl.ExtentionKit = false;
            this.cameraButtonRequestInternalWinchControl.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonRequestInternalWinchControl.FlexibleHeight = false;
            this.cameraButtonRequestInternalWinchControl.FlexibleWidth = false;
            this.cameraButtonRequestInternalWinchControl.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonRequestInternalWinchControl.Name = "cameraButtonRequestInternalWinchControl";
            this.cameraButtonRequestInternalWinchControl.On = false;
            this.cameraButtonRequestInternalWinchControl.PopUpMenuPanelManager = null;
            this.cameraButtonRequestInternalWinchControl.ShowButtonImageWhileNotVisible = true;
            this.cameraButtonRequestInternalWinchControl.ButtonMouseDown += new MouseEventHandler(this.cameraButtonRequestInternalWinchControl_ButtonMouseDown);
            //
            // ucBpExternalWinchControl
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ucBpExternalWinchControl";
            ((ISupportInitialize)(this.cameraButtonContainerBase)).EndInit();
            this.cameraButtonContainerBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
