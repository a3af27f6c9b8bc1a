/*
 * Shows a rendered image in a read-only picture editor and hosts eleven popup controls as hidden
 * children of the same control. The constructor hides and adds each popup, and
 * PopUpMenuPanelManagingControl copies its value into each of them. The ViewModelSvg setter moves
 * the OnSvgRecreated subscription from the old view model to the new one, and the handler
 * re-raises the event from this view. A mouse-up on the picture goes to the view model first, and
 * only clicks it does not handle become OnClickThePicture. The control disposes each bitmap it is
 * given when that bitmap is replaced or deleted.
 */
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using Spring.Context;


namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public class ucBpControlSvg : HandledViewBase, IViBobSvg
    {

        #region fields

        /// <summary>
        /// Kept so the getter can return it; the popups receive their own copy from the setter.
        /// </summary>
        private IPopUpMenuPanelManager m_PopUpMenuPanelManagingControl;


        /// <summary>
        /// The view model whose OnSvgRecreated event is subscribed while it is held here.
        /// </summary>
        private IVmBobSvg m_ViewModelBobSvg;
        #endregion

        /// <summary>
        /// Field initializers have already created all eleven popups when this body runs, so they
        /// can be hidden and added here.
        /// </summary>
        public ucBpControlSvg()
        {
            InitializeComponent();

            //This is necessary because all the panels are sitting one upon the other
            //I havent found a way to hide the panels from within the PopUpContainer-Class
            ucBpControlCameraLightExt1.Visible = false;
            ucRearCameraPopUp1.Visible = false;
            m_ucTractorSettingsPopUp.Visible = false;
            ucLiftPopUp1.Visible = false;
            m_ucObserverCameraPopUp.Visible = false;
            m_ucLisyPopUp.Visible = false;
            m_UcDpsPackerPopUp.Visible = false;
            m_ucCameraAdapterPopUp.Visible = false;
            m_ucCutterCamPopUp.Visible = false;
            m_ucBracingPopUp.Visible = false;
            m_ucFrontCameraPopUp.Visible = false;

            // Each popup becomes a child of this control while hidden, so it exists in the control
            // tree before anything shows it.
            Controls.Add(ucBpControlCameraLightExt1);
            Controls.Add(ucRearCameraPopUp1);
            Controls.Add(m_ucTractorSettingsPopUp);
            Controls.Add(ucLiftPopUp1);
            Controls.Add(m_ucObserverCameraPopUp);
            Controls.Add(m_ucLisyPopUp);
            Controls.Add(m_UcDpsPackerPopUp);
            Controls.Add(m_ucCameraAdapterPopUp);
            Controls.Add(m_ucCutterCamPopUp);
            Controls.Add(m_ucBracingPopUp);
            Controls.Add(m_ucFrontCameraPopUp);
        }
        #region PopUps

        [System.ComponentModel.Category("MIRAVEL"),
         System.ComponentModel.Description("Control, auf dem das PopUpMenuPanel angezeigt werden soll.")]
        public IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get { return m_PopUpMenuPanelManagingControl; }
            // The value is forwarded even to hidden popups, so each one already has it when it is
            // later shown; setting null clears it in all of them.
            set
            {
                m_PopUpMenuPanelManagingControl = value;

                //Also inform all subordinated forms
                //Since we cannot hide the popups using the PopUpContainer itself we need to pass the PopUpMenuPanelManagingControl to all popups
                //because they need to know this although they shouln't be visible because we hide them in the package-statemachines of ede..
                ucBpControlCameraLightExt1.PopUpMenuPanelManagingControl = value;
                ucRearCameraPopUp1.PopUpMenuPanelManagingControl = value;
                m_ucTractorSettingsPopUp.PopUpMenuPanelManagingControl = value;
                ucLiftPopUp1.PopUpMenuPanelManagingControl = value;
                m_ucObserverCameraPopUp.PopUpMenuPanelManagingControl = value;
                m_ucLisyPopUp.PopUpMenuPanelManagingControl = value;
                m_UcDpsPackerPopUp.PopUpMenuPanelManagingControl = value;
                m_ucCameraAdapterPopUp.PopUpMenuPanelManagingControl = value;
                m_ucCutterCamPopUp.PopUpMenuPanelManagingControl = value;
                m_ucBracingPopUp.PopUpMenuPanelManagingControl = value;
                m_ucFrontCameraPopUp.PopUpMenuPanelManagingControl = value;
            }
        }
        #endregion

        #region IViBobSvg Members

        public IVmBobSvg ViewModelSvg
        {
            get { return m_ViewModelBobSvg; }
            set
            {
                // Assigning the same instance again does nothing, which avoids a second
                // subscription. The old view model is unsubscribed before it is replaced, so it no
                // longer reaches this view, and assigning null just detaches.
                if (m_ViewModelBobSvg != value)
                {
                    if (m_ViewModelBobSvg != null)
                    {
                        m_ViewModelBobSvg.OnSvgRecreated -= M_ViewModelBobSvg_OnSvgRecreated;
                    }
                    m_ViewModelBobSvg = value;
                    if (m_ViewModelBobSvg != null)
                    {
                        m_ViewModelBobSvg.OnSvgRecreated += M_ViewModelBobSvg_OnSvgRecreated;
                    }
                }
            }
        }

        public event EventHandler OnSvgRecreated;

        /// <summary>
        /// Re-raised with this view as sender, so listeners never see the view model as the source.
        /// </summary>
        private void M_ViewModelBobSvg_OnSvgRecreated(object aSender, EventArgs aEventArgs)
        {
            OnSvgRecreated?.Invoke(this, aEventArgs);
        }
        #endregion
        #region Popups

        #region CameraLight

        /// <summary>
        /// The same popup instance is exposed under two interface types; the properties below pair
        /// up the same way.
        /// </summary>
        public IViBobCameraLightExt ViewCameraLightExt => ucBpControlCameraLightExt1;


        public ITouchPanelPopUp ViewCameraPopup => ucBpControlCameraLightExt1;
        #endregion
        #region Rear Camera

        public IViBobRearCamera ViewRearCamera => ucRearCameraPopUp1;


        public IViBobObserverCamera ViewObserverCamera => m_ucObserverCameraPopUp;


        public ITouchPanelPopUp ViewRearCameraPopUp => ucRearCameraPopUp1;
        #endregion
        #region Lift
        public IViBobLift ViewLift => ucLiftPopUp1;


        /// <summary>
        /// Comes from the lift popup's own child view rather than from a field of this class.
        /// </summary>
        public IViBobLiftCenter ViewLiftCenter => ucLiftPopUp1.ViewLiftCenter;

        public ITouchPanelPopUp ViewLiftPopUp => ucLiftPopUp1;
        #endregion
        #region Lisy
        public IViBobLisyLateralGuide ViewLisyLateralGuide => m_ucLisyPopUp;
        #endregion

        public IViBobDpsPacker ViewDpsPacker => m_UcDpsPackerPopUp;
        public ITouchPanelPopUp ViewDpsPackerPopUp => m_UcDpsPackerPopUp;
        public ITouchPanelPopUp ViewLisyPopUp => m_ucLisyPopUp;

        public IViSvgPopUpTractor ViewTractor => m_ucTractorSettingsPopUp;
        public ITouchPanelPopUp ViewTractorPopUp => m_ucTractorSettingsPopUp;
        public ITouchPanelPopUp ViewObserverCameraPopUp => m_ucObserverCameraPopUp;

        public IViBobFrontCamera ViewFrontCamera => m_ucFrontCameraPopUp;
        public ITouchPanelPopUp ViewFrontCameraPopUp => m_ucFrontCameraPopUp;
        public ITouchPanelPopUp ViewCutterCamPopUp => m_ucCutterCamPopUp;

        public IViBobCutterBlast ViewCutterCam => m_ucCutterCamPopUp;

        public IViSvgPopUpBracing ViewBracing => m_ucBracingPopUp;
        #endregion

        #region IViSvgDeviceBase Members

        public Color BackGroundColor
        {
            get { return pictureEditSvg.BackColor; }
            // The setter hands the assignment to SynchronizeHelper.BeginInvoke, while the getter
            // reads the color directly; SetBitmap, by contrast, assigns on the calling thread.
            set { SynchronizeHelper.BeginInvoke(this, new MethodInvoker(() => pictureEditSvg.BackColor = value)); }
        }

        /// <summary>
        /// Takes ownership of aBitmap: the previous image is disposed before the new one is shown,
        /// and this one stays alive until the next SetBitmap or DeleteBitmap.
        /// </summary>
        public void SetBitmap(Bitmap aBitmap)
        {
            pictureEditSvg.Image?.Dispose();

            pictureEditSvg.Image = aBitmap;
        }

        /// <summary>
        /// Disposes the image and clears it from pictureEditSvg; SetBitmap assigns the next one.
        /// </summary>
        public void DeleteBitmap()
        {
            // The picture editor stops referencing the image before it is disposed, so it never
            // holds a disposed image.
            Image oldImage = pictureEditSvg.Image;
            pictureEditSvg.Image = null;
            oldImage?.Dispose();
        }
        #endregion

        #region ISynchronizable Members

        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        #endregion

        #region IViBobBase Members

        /// <summary>
        /// Only stored; it does not change this control's visibility.
        /// </summary>
        public bool PanelVisible { get; set; }

        #endregion

        #region IViSyncViewBase Members

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }
        #endregion

        #region IViSvgDeviceBase Members
        public event EventHandler OnClickThePicture;

        /// <summary>
        /// Wired to pictureEditSvg.MouseUp. Without an image there is no image size to pass, so the
        /// click is ignored.
        /// </summary>
        public void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (pictureEditSvg.Image == null)
            {
                return;
            }

            // The view model gets the click with both the editor size and the image size. A false
            // result means it did not handle the click, and only then is OnClickThePicture raised
            // with the original sender and arguments. ViewModelSvg must be set whenever an image
            // is shown.
            if (!ViewModelSvg.OnMouseUp(e, pictureEditSvg.Size, pictureEditSvg.Image.Size))
            {
                OnClickThePicture?.Invoke(sender, e);
            }
        }
        #endregion
        public IViBobCameraAdapter ViewCameraAdapter => m_ucCameraAdapterPopUp;

        public ITouchPanelPopUp ViewCameraAdapterPopUp => m_ucCameraAdapterPopUp;

        #region Designer Allocation
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The popups are in Controls, so base.Dispose also disposes them as child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlSvg));
            this.pictureEditSvg = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSvg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEditSvg
            // 
            resources.ApplyResources(this.pictureEditSvg, "pictureEditSvg");
            this.pictureEditSvg.Name = "pictureEditSvg";
            this.pictureEditSvg.Properties.AllowFocused = false;
            this.pictureEditSvg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditSvg.Properties.NullText = resources.GetString("pictureEditSvg.Properties.NullText");
            this.pictureEditSvg.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.pictureEditSvg.Properties.ReadOnly = true;
            this.pictureEditSvg.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEditSvg.Properties.ShowMenu = false;
            this.pictureEditSvg.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEditSvg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // ucBpControlSvg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureEditSvg);
            this.DoubleBuffered = true;
            this.Name = "ucBpControlSvg";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSvg.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only, unfocusable and without menus, with the image aligned bottom-center; its
        /// image is managed through SetBitmap and DeleteBitmap.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEditSvg;
        #region

        //The order of the instanciated popups is important; the window gets covered by the last popup wich is instanciated
        private readonly PopUps.ucTractorPopUp m_ucTractorSettingsPopUp = new PopUps.ucTractorPopUp();
        private readonly PopUps.ucRearCameraPopUp ucRearCameraPopUp1 = new PopUps.ucRearCameraPopUp();
        private readonly ucBpControlCameraLightExt ucBpControlCameraLightExt1 = new ucBpControlCameraLightExt();
        private readonly PopUps.ucLiftPopUp ucLiftPopUp1 = new PopUps.ucLiftPopUp();
        private readonly PopUps.ucObserverCameraPopUp m_ucObserverCameraPopUp = new PopUps.ucObserverCameraPopUp();
        private readonly PopUps.ucLisyPopUp m_ucLisyPopUp = new PopUps.ucLisyPopUp();
        private readonly PopUps.ucDpsPackerPopUp m_UcDpsPackerPopUp = new PopUps.ucDpsPackerPopUp();
        private readonly PopUps.ucCameraAdapterPopUp m_ucCameraAdapterPopUp = new PopUps.ucCameraAdapterPopUp();
        private readonly PopUps.ucCutterCamPopUp m_ucCutterCamPopUp = new PopUps.ucCutterCamPopUp();
        private readonly PopUps.ucBracingPopUp m_ucBracingPopUp = new PopUps.ucBracingPopUp();
        private readonly PopUps.ucFrontCameraPopUp m_ucFrontCameraPopUp = new PopUps.ucFrontCameraPopUp();
        #endregion
        #endregion

        #region IViDeviceBase Members

        /// <summary>
        /// Explicit implementations that forward to the inherited Control members.
        /// </summary>
        bool IViDeviceBase.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        bool IHandledView.IsHandleCreated
        {
            get { return base.IsHandleCreated; }
        }
        #endregion
    }
}
