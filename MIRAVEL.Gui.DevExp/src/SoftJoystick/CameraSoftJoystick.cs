/*
 * Shows a borderless, semi-transparent overlay form with six camera buttons: left, right, up, fast
 * up, down and fast down. Each button's OnFingerDownOrMouseClick event forwards a press to a view
 * model method. Its ButtonMouseUp, ButtonPointerUp and, on most buttons, plain MouseUp events
 * report the release through OnMouseOrFingerUp. All of this is wired in InitializeComponent. Every
 * handler does nothing while ViewModel is null, so the view model can be attached after
 * construction. The explicit IViVideoPreviewOverlayedControl members expose the form's size,
 * position, visibility and show calls, so a video preview can place the form over its picture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.DevExp.Bob;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.SoftJoystick;
using MIRAVEL.Gui.Interface.Video;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.SoftJoystick
{
    /// <summary>
    ///     MIRAVEL.Gui.DevExp.SoftJoystick.dll
    /// </summary>
    public class CameraSoftJoystick : XtraForm, IViCameraSoftJoystick, IViVideoPreviewOverlayedControl
    {
        #region Variables

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private MIRAVEL.Gui.DevExp.Bob.CameraButton buttonTopFast;
        private MIRAVEL.Gui.DevExp.Bob.CameraButton buttonLeft;
        private MIRAVEL.Gui.DevExp.Bob.CameraButton buttonRight;
        private MIRAVEL.Gui.DevExp.Bob.CameraButton buttonDown;
        private MIRAVEL.Gui.DevExp.Bob.CameraButton buttonDownFast;
        private MIRAVEL.Gui.DevExp.Bob.CameraButton buttonTop;

        #endregion

        #region Constructor

        public CameraSoftJoystick()
        {
            InitializeComponent();
            // Set after InitializeComponent, so Center is the position callers see unless they
            // assign another value.
            DialogPosition = EDialogPositions.Center;
        }

        #endregion

        #region IViCameraSoftJoystick Members

        #region Properties

        /// <summary>
        /// Assigned by the owner after construction; until then every press and release is dropped
        /// by the null checks below.
        /// </summary>
        public IVmCameraSoftJoystick ViewModel { get; set; }
        public EDialogPositions DialogPosition { get; set; }

        #endregion

        #endregion

        #region Event Handlers

        private void buttonLeft_Click(object sender, EventArgs e)
        {
            if (ViewModel != null)
                ViewModel.OnLeftClickSoftJoystick();
        }

        private void buttonRight_Click(object sender, EventArgs e)
        {
            if (ViewModel != null)
                ViewModel.OnRightClickSoftJoystick();
        }

        private void buttonTop_Click(object sender, EventArgs e)
        {
            if (ViewModel != null)
                ViewModel.OnUpClickSoftJoystick(false);
        }

        private void buttonTopFast_Click(object sender, EventArgs e)
        {
            if (ViewModel != null)
                ViewModel.OnUpClickSoftJoystick(true);
        }

        private void buttonBottom_Click(object sender, EventArgs e)
        {
            if (ViewModel != null)
                ViewModel.OnDownClickSoftJoystick(false);
        }

        private void buttonBottomFast_Click(object sender, EventArgs e)
        {
            if (ViewModel != null)
                ViewModel.OnDownClickSoftJoystick(true);
        }

        private void button_MouseUp(object sender, MouseEventArgs e)
        {
            if (ViewModel != null)
                ViewModel.OnMouseOrFingerUp();
        }

        /// <summary>
        /// The handled flag is never changed here, so the release is reported but not marked as
        /// consumed.
        /// </summary>
        private void button_PointerUp(object sender, EventArgs e, ref bool handled)
        {
            if (ViewModel != null)
                ViewModel.OnMouseOrFingerUp();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each button is built with RepeatOnFingerDownOrMouseClick set. Its press event goes to
        /// one direction handler, while all its release events share one handler. The form uses
        /// Gray for both its background and its TransparencyKey, so gray areas such as panel1
        /// render see-through, and Opacity 0.4 dims everything else over the video.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraSoftJoystick));
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonDownFast = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.buttonTop = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.buttonLeft = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.buttonRight = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.buttonDown = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.buttonTopFast = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.buttonDownFast);
            this.panel1.Controls.Add(this.buttonTop);
            this.panel1.Controls.Add(this.buttonLeft);
            this.panel1.Controls.Add(this.buttonRight);
            this.panel1.Controls.Add(this.buttonDown);
            this.panel1.Controls.Add(this.buttonTopFast);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // buttonDownFast
            // 
            this.buttonDownFast.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonDownFast, "buttonDownFast");
            this.buttonDownFast.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonDownFast.ButtonImage = ((System.Drawing.Image)(resources.GetObject("buttonDownFast.ButtonImage")));
            this.buttonDownFast.ButtonOrder = 0;
            this.buttonDownFast.ButtonSeperator = false;
            this.buttonDownFast.ButtonVisible = true;
            this.buttonDownFast.CameraButtonVisible = true;
            this.buttonDownFast.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonDownFast.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonDownFast.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonDownFast.ExtentionKit = false;
            this.buttonDownFast.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.buttonDownFast.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonDownFast.Name = "buttonDownFast";
            this.buttonDownFast.On = false;
            this.buttonDownFast.PopUpMenuPanelManager = null;
            this.buttonDownFast.RepeatOnFingerDownOrMouseClick = true;
            this.buttonDownFast.ShowButtonImageWhileNotVisible = false;
            this.buttonDownFast.ButtonMouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            this.buttonDownFast.ButtonPointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.button_PointerUp);
            this.buttonDownFast.OnFingerDownOrMouseClick += new System.EventHandler(this.buttonBottomFast_Click);
            this.buttonDownFast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // buttonTop
            // 
            resources.ApplyResources(this.buttonTop, "buttonTop");
            this.buttonTop.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonTop.ButtonImage = ((System.Drawing.Image)(resources.GetObject("buttonTop.ButtonImage")));
            this.buttonTop.ButtonOrder = 0;
            this.buttonTop.ButtonSeperator = false;
            this.buttonTop.ButtonVisible = true;
            this.buttonTop.CameraButtonVisible = true;
            this.buttonTop.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonTop.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonTop.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonTop.ExtentionKit = false;
            this.buttonTop.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.buttonTop.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonTop.Name = "buttonTop";
            this.buttonTop.On = false;
            this.buttonTop.PopUpMenuPanelManager = null;
            this.buttonTop.RepeatOnFingerDownOrMouseClick = true;
            this.buttonTop.ShowButtonImageWhileNotVisible = false;
            this.buttonTop.ButtonMouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            this.buttonTop.ButtonPointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.button_PointerUp);
            this.buttonTop.OnFingerDownOrMouseClick += new System.EventHandler(this.buttonTop_Click);
            this.buttonTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // buttonLeft
            // 
            this.buttonLeft.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonLeft, "buttonLeft");
            this.buttonLeft.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonLeft.ButtonImage = ((System.Drawing.Image)(resources.GetObject("buttonLeft.ButtonImage")));
            this.buttonLeft.ButtonOrder = 0;
            this.buttonLeft.ButtonSeperator = false;
            this.buttonLeft.ButtonVisible = true;
            this.buttonLeft.CameraButtonVisible = true;
            this.buttonLeft.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonLeft.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonLeft.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonLeft.ExtentionKit = false;
            this.buttonLeft.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.buttonLeft.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.On = false;
            this.buttonLeft.PopUpMenuPanelManager = null;
            this.buttonLeft.RepeatOnFingerDownOrMouseClick = true;
            this.buttonLeft.ShowButtonImageWhileNotVisible = false;
            this.buttonLeft.ButtonMouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            this.buttonLeft.ButtonPointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.button_PointerUp);
            this.buttonLeft.OnFingerDownOrMouseClick += new System.EventHandler(this.buttonLeft_Click);
            // 
            // buttonRight
            // 
            resources.ApplyResources(this.buttonRight, "buttonRight");
            this.buttonRight.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonRight.ButtonImage = ((System.Drawing.Image)(resources.GetObject("buttonRight.ButtonImage")));
            this.buttonRight.ButtonOrder = 0;
            this.buttonRight.ButtonSeperator = false;
            this.buttonRight.ButtonVisible = true;
            this.buttonRight.CameraButtonVisible = true;
            this.buttonRight.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonRight.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonRight.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonRight.ExtentionKit = false;
            this.buttonRight.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.buttonRight.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.On = false;
            this.buttonRight.PopUpMenuPanelManager = null;
            this.buttonRight.RepeatOnFingerDownOrMouseClick = true;
            this.buttonRight.ShowButtonImageWhileNotVisible = false;
            this.buttonRight.ButtonMouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            this.buttonRight.ButtonPointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.button_PointerUp);
            this.buttonRight.OnFingerDownOrMouseClick += new System.EventHandler(this.buttonRight_Click);
            this.buttonRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // buttonDown
            // 
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonDown.ButtonImage = ((System.Drawing.Image)(resources.GetObject("buttonDown.ButtonImage")));
            this.buttonDown.ButtonOrder = 0;
            this.buttonDown.ButtonSeperator = false;
            this.buttonDown.ButtonVisible = true;
            this.buttonDown.CameraButtonVisible = true;
            this.buttonDown.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonDown.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonDown.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonDown.ExtentionKit = false;
            this.buttonDown.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.buttonDown.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.On = false;
            this.buttonDown.PopUpMenuPanelManager = null;
            this.buttonDown.RepeatOnFingerDownOrMouseClick = true;
            this.buttonDown.ShowButtonImageWhileNotVisible = false;
            this.buttonDown.ButtonMouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            this.buttonDown.ButtonPointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.button_PointerUp);
            this.buttonDown.OnFingerDownOrMouseClick += new System.EventHandler(this.buttonBottom_Click);
            this.buttonDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // buttonTopFast
            // 
            resources.ApplyResources(this.buttonTopFast, "buttonTopFast");
            this.buttonTopFast.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonTopFast.ButtonImage = ((System.Drawing.Image)(resources.GetObject("buttonTopFast.ButtonImage")));
            this.buttonTopFast.ButtonOrder = 0;
            this.buttonTopFast.ButtonSeperator = false;
            this.buttonTopFast.ButtonVisible = true;
            this.buttonTopFast.CameraButtonVisible = true;
            this.buttonTopFast.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonTopFast.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonTopFast.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonTopFast.ExtentionKit = false;
            this.buttonTopFast.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.buttonTopFast.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonTopFast.Name = "buttonTopFast";
            this.buttonTopFast.On = false;
            this.buttonTopFast.PopUpMenuPanelManager = null;
            this.buttonTopFast.RepeatOnFingerDownOrMouseClick = true;
            this.buttonTopFast.ShowButtonImageWhileNotVisible = false;
            this.buttonTopFast.ButtonMouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            this.buttonTopFast.ButtonPointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.button_PointerUp);
            this.buttonTopFast.OnFingerDownOrMouseClick += new System.EventHandler(this.buttonTopFast_Click);
            this.buttonTopFast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // CameraSoftJoystick
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gray;
            this.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "CameraSoftJoystick";
            this.Opacity = 0.4D;
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.Color.Gray;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region IViVideoPreviewOverlayedControl Members

        /// <summary>
        /// Each explicit member reads or writes the matching Form property, letting the overlay
        /// host resize, move and show the form through the interface alone.
        /// </summary>
        int IViVideoPreviewOverlayedControl.Width
        {
            get { return Width; }
            set { Width = value; }
        }

        int IViVideoPreviewOverlayedControl.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        int IViVideoPreviewOverlayedControl.Top
        {
            get { return Top; }
            set { Top = value; }
        }

        int IViVideoPreviewOverlayedControl.Left
        {
            get { return Left; }
            set { Left = value; }
        }

        bool IViVideoPreviewOverlayedControl.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        Point IViVideoPreviewOverlayedControl.Location
        {
            get { return Location; }
            set { Location = value; }
        }

        bool IViVideoPreviewOverlayedControl.TopMost
        {
            get { return TopMost; }
            set { TopMost = value; }
        }

        /// <summary>
        /// Show with an owner keeps the overlay modeless; the ShowDialog variants below block until
        /// the form closes and return its DialogResult.
        /// </summary>
        void IViVideoPreviewOverlayedControl.Show(IWin32Window aOwnder)
        {
            Show(aOwnder);
        }

        DialogResult IViVideoPreviewOverlayedControl.ShowDialog(IWin32Window aOwnder)
        {
            return ShowDialog(aOwnder);
        }

        DialogResult IViVideoPreviewOverlayedControl.ShowDialog()
        {
            return ShowDialog();
        }

        #endregion
    }
}
