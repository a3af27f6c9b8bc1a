/*
 * Touch-panel pop-up that shows a camera picture beside lighting, laser, tilt-head and automatic
 * LED group buttons, and relays taps to the view models that outside code assigns. Taps only call
 * view-model methods; the shown state comes back through the interface setters, SetLightingStatus
 * and the Laser and CameraModusTiltHead properties. PreparePopUp runs
 * RecalculateControlDimensions, which calls RecalculatePopUpLayout to pick panels and spacers from
 * the view models' availability flags and then size the control. The Paint handler caches the
 * picture's content rectangle, and the click handler uses it to shift tap coordinates. The tilt
 * view model is read without a null check by the image choosers and the layout, so it must be
 * assigned along with the others.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    /// <summary>
    /// Touch-panel pop-up that shows the camera picture and the lighting, laser and tilt-head
    /// buttons, and sizes itself to the features the view models report.
    /// </summary>
    public class ucBpControlCameraLightExt : PopUps.TouchpanelPopUpBase, IViBobCameraLightExt, IViSvgPopupCamera, ITouchPanelPopUp, IViBobCameraLaser, IViBobCameraTiltModus
    {
        #region Globals

        /// <summary>
        /// Backing store for PopUpMenuPanelManagingControl; the picture click handler reads it
        /// through the property to restart the hide timer.
        /// </summary>
        private IPopUpMenuPanelManager m_PopUpMenuPanelManagingControl;
        /// <summary>
        /// Shared between the Paint and MouseClick handlers. While it is still empty, a click
        /// shifts by the whole control size, e.g. on a 320 by 240 picture a tap at (150, 100)
        /// becomes (-170, -140).
        /// </summary>
        private Rectangle m_ImageRect = new Rectangle();
        /// <summary>
        /// Only written by the CameraModusTiltHead setter and read by its getter; the image
        /// choosers read the tilt view model's flag instead.
        /// </summary>
        private bool m_CameraModusTiltHead;

        #endregion


        #region Properties

        /// <summary>
        /// Receives the lighting and LED group taps, supplies CameraDevice for choosing image sets,
        /// and supplies the availability checks that drive the layout.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IVmBobCameraLightExt ViewModelCameraLightExt { get; set; }

        /// <summary>
        /// Receives SetLaser from the laser tap; its LaserAvailable flag picks one of the three
        /// layouts.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IVmBobCameraLaser ViewModelBobCameraLaser { get; set; }

        /// <summary>
        /// Its CameraModusTiltHead flag picks the tilt or plain image variants, and
        /// IsTiltHeadAvailable feeds both spacer rules.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IVmBobCameraTiltModus ViewModelBobCameraTiltModus { get; set; }

        /// <summary>
        /// Receives the shifted tap point together with the cached content rectangle.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IVmSvgPopupCamera ViewModelPopupSvgCamera { get; set; }

        /// <summary>
        /// The setter passes the manager on to each button, so the buttons can restart the hide
        /// timer. A button added later must be listed here too.
        /// </summary>
        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get => m_PopUpMenuPanelManagingControl;
            set
            {
                // The field is stored first, then the same manager instance goes to all six
                // buttons.
                m_PopUpMenuPanelManagingControl = value;
                cameraButtonAllOn.PopUpMenuPanelManager = value;
                cameraButtonToggleRadial.PopUpMenuPanelManager = value;
                cameraButtonLaser.PopUpMenuPanelManager = value;
                cameraButtonTiltHead.PopUpMenuPanelManager = value;
                cameraButtonLight5.PopUpMenuPanelManager = value;
                cameraButtonAutomaticLedGroupControl.PopUpMenuPanelManager = value;
            }
        }

        /// <summary>
        /// The as cast makes the getter return null when no image is set or the stored image is not
        /// a Bitmap.
        /// </summary>
        public Bitmap CameraImageLightExt
        {
            // This and CameraLightExtBitmap both read and write the same picture.
            get => pictureEditCamera.Image as Bitmap;
            set => pictureEditCamera.Image = value;
        }

        #endregion

        #region Constructor

        public ucBpControlCameraLightExt()
        {
            // After this call all view models are still null, so any layout recalculation returns
            // early until both the laser and lighting view models are set.
            InitializeComponent();
        }

        #endregion


        #region Tools

        /// <summary>
        /// Called from PreparePopUp each time the pop-up is prepared.
        /// </summary>
        protected override void RecalculateControlDimensions()
        {
            // The pop-up layout is recalculated before the base step so the base sees the new
            // Height and Width.
            RecalculatePopUpLayout();
            base.RecalculateControlDimensions();
        }

        #endregion

        #region IViBobCameraLightExt

        public bool PanelVisible { get; set; }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        [System.ComponentModel.Browsable(false)]
        public bool ZwsVisible { get; set; }

        [System.ComponentModel.Browsable(false)]
        public bool Lighting01Visible { get; set; }

        [System.ComponentModel.Browsable(false)]
        public bool Lighting02Visible { get; set; }

        [System.ComponentModel.Browsable(false)]
        public bool Lighting03Visible { get; set; }

        [System.ComponentModel.Browsable(false)]
        public bool Lighting04Visible { get; set; }

        /// <summary>
        /// The getter reports the button's real visibility.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Lighting05Visible
        {
            get => cameraButtonLight5.Visible;
            set
            {
                // Visible and CameraButtonVisible are always set together in this class; the
                // height rule in RecalculatePopUpLayout tests CameraButtonVisible on the lights
                // panel, not Visible.
                cameraButtonLight5.Visible = value;
                cameraButtonLight5.CameraButtonVisible = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool Zws1On { get; set; }

        [System.ComponentModel.Browsable(false)]
        public bool Zws2On { get; set; }

        public Bitmap CameraLightExtBitmap
        {
            get => pictureEditCamera.Image as Bitmap;
            set => pictureEditCamera.Image = value;
        }

        /// <summary>
        /// These devices share the Orpheus image set. Any device that is neither listed here nor
        /// matched by IsCameraLikeOrpheus4 falls back to the Argus images.
        /// </summary>
        bool IsCameraLikeOrpheus()
        {
            // Needs ViewModelCameraLightExt set; six device values return true and every other
            // value returns false.
            return ViewModelCameraLightExt.CameraDevice == MIRAVEL.Common.Interface.ECameraDevices.Sphinx
                   || ViewModelCameraLightExt.CameraDevice == MIRAVEL.Common.Interface.ECameraDevices.Sphinx_Motor
                   || ViewModelCameraLightExt.CameraDevice == MIRAVEL.Common.Interface.ECameraDevices.Argus400
                   || ViewModelCameraLightExt.CameraDevice == MIRAVEL.Common.Interface.ECameraDevices.Centaurus350
                   || ViewModelCameraLightExt.CameraDevice == MIRAVEL.Common.Interface.ECameraDevices.Orpheus_Lowdamper
                   || ViewModelCameraLightExt.CameraDevice == MIRAVEL.Common.Interface.ECameraDevices.Orpheus700;
        }

        /// <summary>
        /// Only Orpheus4ExtLeda returns true; it is not in the Orpheus list, so the two checks
        /// never both match and their order in the choosers does not change the result.
        /// </summary>
        bool IsCameraLikeOrpheus4()
        {
            return ViewModelCameraLightExt.CameraDevice == MIRAVEL.Common.Interface.ECameraDevices.Orpheus4ExtLeda;
        }

        void SetImageButtonToggleRadial(bool aLighting01On, bool aLighting02On)
        {
            // The radial button is on only when exactly one of lights 1 and 2 is on. For example,
            // (true, false) and (false, true) turn it on, while (true, true) and (false, false)
            // turn it off.
            cameraButtonToggleRadial.On = !(aLighting01On && aLighting02On) && (aLighting01On || aLighting02On);
            // The arrow image points top or left when light 1 is on or both are off, and bottom or
            // right only when light 2 alone is on. The tilt-head mode picks top/bottom over
            // left/right.
            if (aLighting01On || !aLighting02On)
            {
                // This reads the mode from ViewModelBobCameraTiltModus, not from the local
                // CameraModusTiltHead field, so that view model must be assigned before lighting
                // status arrives.
                if (ViewModelBobCameraTiltModus.CameraModusTiltHead)
                {
                    // All four arrow branches test devices in the same order: the Orpheus set,
                    // then Orpheus4, then the Argus images for everything else.
                    if (IsCameraLikeOrpheus())
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.OrpheusFrontToggleToTop;
                    }
                    else if (IsCameraLikeOrpheus4())
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.Orpheus4FrontToggleToTop;
                    }
                    else
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.ArgusFrontToggleToTop;
                    }
                }
                else
                {
                    if (IsCameraLikeOrpheus())
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.OrpheusFrontToggleToLeft;
                    }
                    else if (IsCameraLikeOrpheus4())
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.Orpheus4FrontToggleToLeft;
                    }
                    else
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.ArgusFrontToggleToLeft;
                    }
                }
            }
            else
            {
                // Reached only for (false, true). For example, light 2 alone with tilt mode on and
                // device Sphinx gives OrpheusFrontToggleToBottom, while Argus400 with tilt mode
                // off gives OrpheusFrontToggleToRight.
                if (ViewModelBobCameraTiltModus.CameraModusTiltHead)
                {
                    if (IsCameraLikeOrpheus())
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.OrpheusFrontToggleToBottom;
                    }
                    else if (IsCameraLikeOrpheus4())
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.Orpheus4FrontToggleToBottom;
                    }
                    else
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.ArgusFrontToggleToBottom;
                    }
                }
                else
                {
                    if (IsCameraLikeOrpheus())
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.OrpheusFrontToggleToRight;
                    }
                    else if (IsCameraLikeOrpheus4())
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.Orpheus4FrontToggleToRight;
                    }
                    else
                    {
                        cameraButtonToggleRadial.ButtonImage = resBopControl.ArgusFrontToggleToRight;
                    }
                }
            }
        }

        /// <summary>
        /// The image depends only on tilt mode and device, never on the lights; the arguments
        /// affect only the On state.
        /// </summary>
        void SetImageButtonAllOn(bool aLighting01On, bool aLighting02On)
        {
            if (ViewModelBobCameraTiltModus.CameraModusTiltHead)
            {
                if (IsCameraLikeOrpheus())
                {
                    cameraButtonAllOn.ButtonImage = resBopControl.OrpheusFrontTilt12On;
                }
                else if (IsCameraLikeOrpheus4())
                {
                    cameraButtonAllOn.ButtonImage = resBopControl.Orpheus4FrontTilt12On;
                }
                else
                {
                    cameraButtonAllOn.ButtonImage = resBopControl.ArgusFrontTilt12On;
                }
            }
            else
            {
                if (IsCameraLikeOrpheus())
                {
                    cameraButtonAllOn.ButtonImage = resBopControl.OrpheusFront12On;
                }
                else if (IsCameraLikeOrpheus4())
                {
                    cameraButtonAllOn.ButtonImage = resBopControl.Orpheus4Front12On;
                }
                else
                {
                    cameraButtonAllOn.ButtonImage = resBopControl.ArgusFront12On;
                }
            }

            // On only when both lights are on, e.g. (true, true) turns it on and (true, false)
            // leaves it off.
            cameraButtonAllOn.On = aLighting01On && aLighting02On;
        }

        /// <summary>
        /// Lights 3 and 4 have no button in this view and are accepted only to fit the interface.
        /// Both button images depend on the current tilt mode, so a mode change shows on them only
        /// after the next call here.
        /// </summary>
        public void SetLightingStatus(bool aLighting01On, bool aLighting02On, bool aLighting03On, bool aLighting04On, bool aLighting05On)
        {
            // Radial and all-on are never On together: radial needs exactly one of lights 1 and 2,
            // all-on needs both.
            SetImageButtonToggleRadial(aLighting01On, aLighting02On);
            SetImageButtonAllOn(aLighting01On, aLighting02On);
            // Light 5 has a fixed image; only its On state follows the argument.
            cameraButtonLight5.On = aLighting05On;
        }

        private void cameraButtonAllOn_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            // The handler sets no button state itself; the shown state is refreshed only when
            // SetLightingStatus is called.
            ViewModelCameraLightExt?.OnClickToggleLighting1andLighting2();
        }

        private void cameraButtonRadial_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            ViewModelCameraLightExt?.OnClickToggleRadial();
        }

        private void cameraButtonLight5_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            // Its On state is refreshed only through the fifth argument of SetLightingStatus.
            ViewModelCameraLightExt.OnClickLighting05();
        }

        private void pictureEditCamera_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A touch on the picture counts as activity and keeps the pop-up from hiding.
            PopUpMenuPanelManagingControl?.RestartHideTimer();

            var aImageSize = pictureEditCamera.Size;
            aImageSize.Width -= (pictureEditCamera.Margin.Left + pictureEditCamera.Margin.Right);
            aImageSize.Height -= (pictureEditCamera.Margin.Top + pictureEditCamera.Margin.Bottom);

            // Coordinates are shifted by the gap between the control and the painted content. For
            // example, a 320 by 240 picture with a 300 by 200 content rectangle turns a tap at
            // (150, 100) into (130, 60).
            var aCoordinates = e.Location;
            aCoordinates.X -= (pictureEditCamera.Width - m_ImageRect.Width);
            aCoordinates.Y -= (pictureEditCamera.Height - m_ImageRect.Height);
            // Without this view model the tap only restarts the hide timer.
            ViewModelPopupSvgCamera?.OnCameraImageClicked(aCoordinates, m_ImageRect);
        }

        private void pictureEditCamera_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The handler is wired only to pictureEditCamera in InitializeComponent; other senders
            // and a missing view info leave the cached rectangle unchanged.
            if (sender is DevExpress.XtraEditors.PictureEdit aEdit)
            {
                var aViewInfo = aEdit.GetViewInfo() as PictureEditViewInfo;
                if (aViewInfo != null)
                {
                    // The content rectangle is cached on each paint and the click handler uses the
                    // last one painted. Before the first paint it is an empty rectangle.
                    m_ImageRect = aViewInfo.ContentRect;
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool LaserVisible
        {
            // Reports the button's real visibility, as the Lighting05Visible getter does.
            get => cameraButtonLaser.Visible;
            set
            {
                cameraButtonLaser.Visible = value;
                cameraButtonLaser.CameraButtonVisible = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool Laser
        {
            // Read back by the laser tap handler to decide which state to request.
            get => cameraButtonLaser.On;
            set => cameraButtonLaser.On = value;
        }

        /// <summary>
        /// The button's On must be refreshed through the Laser setter for the next tap to request
        /// the opposite state.
        /// </summary>
        private void cameraButtonLaser_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            // The requested laser state is the inverse of what the button currently shows, not a
            // value read from the view model.
            ViewModelBobCameraLaser?.SetLaser(!Laser);
        }

        [System.ComponentModel.Browsable(false)]
        public bool CameraModusTiltHeadVisible
        {
            // Reports the button's real visibility; the layout uses IsTiltHeadAvailable from the
            // view model instead.
            get => cameraButtonTiltHead.Visible;
            set
            {
                cameraButtonTiltHead.Visible = value;
                cameraButtonTiltHead.CameraButtonVisible = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool CameraModusTiltHead
        {
            get => m_CameraModusTiltHead;
            // Only the tilt-head and automatic LED group images change here. The radial and all-on
            // images keep the old mode until SetLightingStatus runs again.
            set
            {
                m_CameraModusTiltHead = value;
                if (m_CameraModusTiltHead)
                {
                    // True shows the image named for pan-head mode and false the one named for
                    // tilt-head mode. The automatic LED group button switches between its tilt and
                    // plain images in the same step.
                    cameraButtonTiltHead.ButtonImage = resBopControl.CameraPanHeadModus;
                    cameraButtonAutomaticLedGroupControl.ButtonImage = resBopControl.Orpheus4LedAutomatikTilt;
                }
                else
                {
                    cameraButtonTiltHead.ButtonImage = resBopControl.CameraTiltHeadModus;
                    cameraButtonAutomaticLedGroupControl.ButtonImage = resBopControl.Orpheus4LedAutomatik;
                }
            }
        }

        private void cameraButtonTiltHead_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            // Nothing changes locally here; images change only when the CameraModusTiltHead setter
            // and SetLightingStatus are called.
            ViewModelBobCameraTiltModus?.OnClickTiltHead();
        }

        public override void PreparePopUp()
        {
            // The layout is recalculated every time the pop-up is prepared, so changes in what the
            // camera offers take effect on the next opening.
            base.PreparePopUp();
            RecalculateControlDimensions();
        }

        private void RecalculatePopUpLayout()
        {
            // Without these two view models the layout stays as designed. The tilt view model is
            // not checked here and must already be set when the other two are.
            if (ViewModelBobCameraLaser == null || ViewModelCameraLightExt == null)
            {
                return;
            }

            // The tilt spacer fills the gap in the left column when laser and extended lighting
            // exist but neither the tilt-head nor the automatic LED group button is offered.
            var aTiltHeadSpacer = !ViewModelBobCameraTiltModus.IsTiltHeadAvailable && !ViewModelCameraLightExt.IsAutomaticLedGroupControlAvailable && ViewModelCameraLightExt.IsLightningExtAvailable() && ViewModelBobCameraLaser.LaserAvailable;
            // Hidden in every other case; for example, an available tilt head alone is enough to
            // hide it.
            cameraPanelTiltHeadSpacer.Visible = aTiltHeadSpacer;
            cameraPanelTiltHeadSpacer.CameraButtonVisible = aTiltHeadSpacer;

            // The laser spacer is shown when any other feature besides the laser is available.
            var aLaserSpacer = ViewModelCameraLightExt.IsLightningExtAvailable() || ViewModelBobCameraTiltModus.IsTiltHeadAvailable || ViewModelCameraLightExt.IsAutomaticLedGroupControlAvailable;
            // For example, with only the laser available this is false, and the left column holds
            // just the laser button.
            cameraPanelLaserSpacer.Visible = aLaserSpacer;
            cameraPanelLaserSpacer.CameraButtonVisible = aLaserSpacer;

            // There are three layouts: laser only, lights only, or both panels. When neither laser
            // nor extended lighting is available, the last branch still shows both panels.
            if (ViewModelBobCameraLaser.LaserAvailable && ViewModelCameraLightExt.IsLightningExtAvailable() == false)
            {
                // Laser only: for example, LaserAvailable true and no extended lighting leaves the
                // picture panel hidden.
                cameraPanelLaser.Visible = true;
                cameraPanelLaser.CameraButtonVisible = true;
                cameraPanelLights.Visible = false;
                cameraPanelLights.CameraButtonVisible = false;
            }
            else
            {
                if (ViewModelBobCameraLaser.LaserAvailable == false && ViewModelCameraLightExt.IsLightningExtAvailable())
                {
                    // Lights only: the laser panel with the left button column is hidden.
                    cameraPanelLaser.Visible = false;
                    cameraPanelLaser.CameraButtonVisible = false;
                    cameraPanelLights.Visible = true;
                    cameraPanelLights.CameraButtonVisible = true;
                }
                else
                {
                    // Both available, or neither.
                    cameraPanelLaser.Visible = true;
                    cameraPanelLaser.CameraButtonVisible = true;
                    cameraPanelLights.Visible = true;
                    cameraPanelLights.CameraButtonVisible = true;
                }
            }

            // The order matters. The inner containers size themselves first, the laser panel then
            // copies the left container's height, and the outer container is measured only after
            // panel visibility is final, because Width is taken from it.
            cameraButtonContainerRight.CalculatePanelWidth();
            // The left container is measured after the right one; the laser panel then takes its
            // height.
            cameraButtonContainerLeft.CalculatePanelWidth();
            cameraPanelLaser.Height = cameraButtonContainerLeft.Height;

            // These are fixed padding totals around the content. For example, a lights panel 200
            // high gives Height = 206, and a container 300 wide gives Width = 304.
            int aPanelTotalPaddingHeight = 6;
            int aPanelTotalPaddingWidth = 4;
            // The height follows the lights panel whenever it is shown, and the laser panel
            // otherwise.
            if (cameraPanelLights.CameraButtonVisible)
            {
                // For example, a 200-high lights panel gives a control height of 206.
                Height = cameraPanelLights.Height + aPanelTotalPaddingHeight;
            }
            else
            {
                Height = cameraPanelLaser.Height + aPanelTotalPaddingHeight;
            }

            cameraButtonContainer1.CalculatePanelWidth();
            Width = cameraButtonContainer1.Width + aPanelTotalPaddingWidth;
        }

        /// <summary>
        /// Setter only; disabling leaves the button visible, and the layout ignores this flag.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsLaserEnabled
        {
            set => cameraButtonLaser.Enabled = value;
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsSupplementaryLightingEnabled
        {
            set
            {
                // pictureEditCamera sits inside cameraPanelLights, so disabling that panel also
                // keeps picture taps from reaching the click handler. The laser and tilt-head
                // buttons are not touched.
                cameraPanelLightButtons.Enabled = value;
                cameraPanelLights.Enabled = value;
                cameraButtonLight5.Enabled = value;
                cameraButtonAutomaticLedGroupControl.Enabled = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsCameraModusTiltHeadEnabled
        {
            // Setter only; visibility is set separately through CameraModusTiltHeadVisible.
            set => cameraButtonTiltHead.Enabled = value;
        }

        /// <summary>
        /// Setter only. The tilt spacer and laser spacer rules read
        /// IsAutomaticLedGroupControlAvailable from the view model, not this flag.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsAutomaticLedGroupControlActivationVisible
        {
            set
            {
                cameraButtonAutomaticLedGroupControl.Visible = value;
                cameraButtonAutomaticLedGroupControl.CameraButtonVisible = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsAutomaticLedGroupControlOn
        {
            // Setter only; the tap handler does not change On itself.
            set => cameraButtonAutomaticLedGroupControl.On = value;
        }

        private void cameraButtonAutomaticLedGroupControl_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            // Like the other lighting taps, it goes only to ViewModelCameraLightExt.
            ViewModelCameraLightExt?.OnClickToggleAutomaticLedGroupControl();
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Child controls added to Controls are disposed by the base Control disposal; components
        /// holds only non-visual designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. panelControlLightExt holds cameraButtonContainer1, which holds
        /// cameraPanelLights and cameraPanelLaser. The lights panel holds the picture and
        /// cameraPanelLightButtons with the right container (radial, cameraPanel1, all-on). The
        /// laser panel holds the left container (automatic LED group, light 5, laser spacer, tilt
        /// head, laser, tilt spacer). Sizes and positions come from ApplyResources, and every tap
        /// handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlCameraLightExt));
            this.panelControlLightExt = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainer1 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            this.cameraPanelLights = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraPanelLightButtons = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraButtonContainerRight = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            this.cameraButtonToggleRadial = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraPanel1 = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraButtonAllOn = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.pictureEditCamera = new DevExpress.XtraEditors.PictureEdit();
            this.cameraPanelLaser = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraButtonContainerLeft = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            this.cameraButtonAutomaticLedGroupControl = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraButtonLight5 = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraPanelLaserSpacer = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraButtonTiltHead = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraButtonLaser = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraPanelTiltHeadSpacer = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLightExt)).BeginInit();
            this.panelControlLightExt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLights)).BeginInit();
            this.cameraPanelLights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLightButtons)).BeginInit();
            this.cameraPanelLightButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerRight)).BeginInit();
            this.cameraButtonContainerRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditCamera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLaser)).BeginInit();
            this.cameraPanelLaser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerLeft)).BeginInit();
            this.cameraButtonContainerLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLaserSpacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelTiltHeadSpacer)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlLightExt
            // 
            this.panelControlLightExt.Controls.Add(this.cameraButtonContainer1);
            resources.ApplyResources(this.panelControlLightExt, "panelControlLightExt");
            this.panelControlLightExt.Name = "panelControlLightExt";
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelLights);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelLaser);
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.ExtentionKit = false;
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraPanelLights
            // 
            this.cameraPanelLights.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelLights.ButtonOrder = 20;
            this.cameraPanelLights.ButtonSeperator = false;
            this.cameraPanelLights.CameraButtonVisible = true;
            this.cameraPanelLights.Controls.Add(this.cameraPanelLightButtons);
            this.cameraPanelLights.Controls.Add(this.pictureEditCamera);
            this.cameraPanelLights.ExtentionKit = false;
            this.cameraPanelLights.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraPanelLights.FlexibleHeight = false;
            this.cameraPanelLights.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelLights, "cameraPanelLights");
            this.cameraPanelLights.Name = "cameraPanelLights";
            // 
            // cameraPanelLightButtons
            // 
            this.cameraPanelLightButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelLightButtons.ButtonOrder = 0;
            this.cameraPanelLightButtons.ButtonSeperator = false;
            this.cameraPanelLightButtons.CameraButtonVisible = false;
            this.cameraPanelLightButtons.Controls.Add(this.cameraButtonContainerRight);
            this.cameraPanelLightButtons.ExtentionKit = false;
            this.cameraPanelLightButtons.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraPanelLightButtons.FlexibleHeight = false;
            this.cameraPanelLightButtons.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelLightButtons, "cameraPanelLightButtons");
            this.cameraPanelLightButtons.Name = "cameraPanelLightButtons";
            // 
            // cameraButtonContainerRight
            // 
            this.cameraButtonContainerRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainerRight.Centered = false;
            this.cameraButtonContainerRight.Controls.Add(this.cameraButtonToggleRadial);
            this.cameraButtonContainerRight.Controls.Add(this.cameraPanel1);
            this.cameraButtonContainerRight.Controls.Add(this.cameraButtonAllOn);
            this.cameraButtonContainerRight.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainerRight, "cameraButtonContainerRight");
            this.cameraButtonContainerRight.Name = "cameraButtonContainerRight";
            this.cameraButtonContainerRight.Updating = false;
            this.cameraButtonContainerRight.VerticalAlignment = true;
            // 
            // cameraButtonToggleRadial
            // 
            resources.ApplyResources(this.cameraButtonToggleRadial, "cameraButtonToggleRadial");
            this.cameraButtonToggleRadial.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonToggleRadial.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.OrpheusFrontToggleToLeft;
            this.cameraButtonToggleRadial.ButtonOrder = 30;
            this.cameraButtonToggleRadial.ButtonSeperator = false;
            this.cameraButtonToggleRadial.ButtonVisible = true;
            this.cameraButtonToggleRadial.CameraButtonVisible = true;
            this.cameraButtonToggleRadial.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonToggleRadial.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonToggleRadial.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonToggleRadial.ExtentionKit = false;
            this.cameraButtonToggleRadial.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraButtonToggleRadial.FlexibleHeight = false;
            this.cameraButtonToggleRadial.FlexibleWidth = false;
            this.cameraButtonToggleRadial.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonToggleRadial.Name = "cameraButtonToggleRadial";
            this.cameraButtonToggleRadial.On = false;
            this.cameraButtonToggleRadial.PopUpMenuPanelManager = null;
            this.cameraButtonToggleRadial.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonToggleRadial.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonRadial_OnFingerDownOrMouseClick);
            // 
            // cameraPanel1
            // 
            this.cameraPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanel1.ButtonOrder = 20;
            this.cameraPanel1.ButtonSeperator = false;
            this.cameraPanel1.CameraButtonVisible = true;
            this.cameraPanel1.ExtentionKit = false;
            this.cameraPanel1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraPanel1.FlexibleHeight = false;
            this.cameraPanel1.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanel1, "cameraPanel1");
            this.cameraPanel1.Name = "cameraPanel1";
            // 
            // cameraButtonAllOn
            // 
            resources.ApplyResources(this.cameraButtonAllOn, "cameraButtonAllOn");
            this.cameraButtonAllOn.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonAllOn.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.ArgusFrontTilt12On;
            this.cameraButtonAllOn.ButtonOrder = 10;
            this.cameraButtonAllOn.ButtonSeperator = false;
            this.cameraButtonAllOn.ButtonVisible = true;
            this.cameraButtonAllOn.CameraButtonVisible = true;
            this.cameraButtonAllOn.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonAllOn.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonAllOn.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonAllOn.ExtentionKit = false;
            this.cameraButtonAllOn.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraButtonAllOn.FlexibleHeight = false;
            this.cameraButtonAllOn.FlexibleWidth = false;
            this.cameraButtonAllOn.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonAllOn.Name = "cameraButtonAllOn";
            this.cameraButtonAllOn.On = false;
            this.cameraButtonAllOn.PopUpMenuPanelManager = null;
            this.cameraButtonAllOn.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonAllOn.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonAllOn_OnFingerDownOrMouseClick);
            // 
            // pictureEditCamera
            // 
            resources.ApplyResources(this.pictureEditCamera, "pictureEditCamera");
            this.pictureEditCamera.Name = "pictureEditCamera";
            this.pictureEditCamera.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditCamera.Properties.NullText = resources.GetString("pictureEditCamera.Properties.NullText");
            this.pictureEditCamera.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditCamera.Properties.ShowMenu = false;
            this.pictureEditCamera.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEditCamera.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditCamera.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureEditCamera_Paint);
            this.pictureEditCamera.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureEditCamera_MouseClick);
            // 
            // cameraPanelLaser
            // 
            this.cameraPanelLaser.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelLaser.ButtonOrder = 10;
            this.cameraPanelLaser.ButtonSeperator = false;
            this.cameraPanelLaser.CameraButtonVisible = true;
            this.cameraPanelLaser.Controls.Add(this.cameraButtonContainerLeft);
            this.cameraPanelLaser.ExtentionKit = false;
            this.cameraPanelLaser.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraPanelLaser.FlexibleHeight = false;
            this.cameraPanelLaser.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelLaser, "cameraPanelLaser");
            this.cameraPanelLaser.Name = "cameraPanelLaser";
            // 
            // cameraButtonContainerLeft
            // 
            this.cameraButtonContainerLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainerLeft.Centered = false;
            this.cameraButtonContainerLeft.Controls.Add(this.cameraButtonAutomaticLedGroupControl);
            this.cameraButtonContainerLeft.Controls.Add(this.cameraButtonLight5);
            this.cameraButtonContainerLeft.Controls.Add(this.cameraPanelLaserSpacer);
            this.cameraButtonContainerLeft.Controls.Add(this.cameraButtonTiltHead);
            this.cameraButtonContainerLeft.Controls.Add(this.cameraButtonLaser);
            this.cameraButtonContainerLeft.Controls.Add(this.cameraPanelTiltHeadSpacer);
            this.cameraButtonContainerLeft.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainerLeft, "cameraButtonContainerLeft");
            this.cameraButtonContainerLeft.Name = "cameraButtonContainerLeft";
            this.cameraButtonContainerLeft.Updating = false;
            this.cameraButtonContainerLeft.VerticalAlignment = true;
            // 
            // cameraButtonAutomaticLedGroupControl
            // 
            resources.ApplyResources(this.cameraButtonAutomaticLedGroupControl, "cameraButtonAutomaticLedGroupControl");
            this.cameraButtonAutomaticLedGroupControl.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonAutomaticLedGroupControl.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.Orpheus4LedAutomatik;
            this.cameraButtonAutomaticLedGroupControl.ButtonOrder = 12;
            this.cameraButtonAutomaticLedGroupControl.ButtonSeperator = false;
            this.cameraButtonAutomaticLedGroupControl.ButtonVisible = true;
            this.cameraButtonAutomaticLedGroupControl.CameraButtonVisible = true;
            this.cameraButtonAutomaticLedGroupControl.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonAutomaticLedGroupControl.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonAutomaticLedGroupControl.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonAutomaticLedGroupControl.ExtentionKit = false;
            this.cameraButtonAutomaticLedGroupControl.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraButtonAutomaticLedGroupControl.FlexibleHeight = false;
            this.cameraButtonAutomaticLedGroupControl.FlexibleWidth = false;
            this.cameraButtonAutomaticLedGroupControl.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonAutomaticLedGroupControl.Name = "cameraButtonAutomaticLedGroupControl";
            this.cameraButtonAutomaticLedGroupControl.On = false;
            this.cameraButtonAutomaticLedGroupControl.PopUpMenuPanelManager = null;
            this.cameraButtonAutomaticLedGroupControl.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonAutomaticLedGroupControl.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonAutomaticLedGroupControl_OnFingerDownOrMouseClick);
            // 
            // cameraButtonLight5
            // 
            resources.ApplyResources(this.cameraButtonLight5, "cameraButtonLight5");
            this.cameraButtonLight5.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLight5.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.Orpheus4FrontFern;
            this.cameraButtonLight5.ButtonOrder = 15;
            this.cameraButtonLight5.ButtonSeperator = false;
            this.cameraButtonLight5.ButtonVisible = true;
            this.cameraButtonLight5.CameraButtonVisible = true;
            this.cameraButtonLight5.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLight5.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLight5.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLight5.ExtentionKit = false;
            this.cameraButtonLight5.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraButtonLight5.FlexibleHeight = false;
            this.cameraButtonLight5.FlexibleWidth = false;
            this.cameraButtonLight5.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonLight5.Name = "cameraButtonLight5";
            this.cameraButtonLight5.On = false;
            this.cameraButtonLight5.PopUpMenuPanelManager = null;
            this.cameraButtonLight5.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLight5.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLight5_OnFingerDownOrMouseClick);
            // 
            // cameraPanelLaserSpacer
            // 
            this.cameraPanelLaserSpacer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelLaserSpacer.ButtonOrder = 30;
            this.cameraPanelLaserSpacer.ButtonSeperator = false;
            this.cameraPanelLaserSpacer.CameraButtonVisible = true;
            this.cameraPanelLaserSpacer.ExtentionKit = false;
            this.cameraPanelLaserSpacer.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraPanelLaserSpacer.FlexibleHeight = false;
            this.cameraPanelLaserSpacer.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelLaserSpacer, "cameraPanelLaserSpacer");
            this.cameraPanelLaserSpacer.Name = "cameraPanelLaserSpacer";
            // 
            // cameraButtonTiltHead
            // 
            resources.ApplyResources(this.cameraButtonTiltHead, "cameraButtonTiltHead");
            this.cameraButtonTiltHead.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonTiltHead.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.CameraPanHeadModus;
            this.cameraButtonTiltHead.ButtonOrder = 10;
            this.cameraButtonTiltHead.ButtonSeperator = false;
            this.cameraButtonTiltHead.ButtonVisible = true;
            this.cameraButtonTiltHead.CameraButtonVisible = true;
            this.cameraButtonTiltHead.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonTiltHead.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonTiltHead.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonTiltHead.ExtentionKit = false;
            this.cameraButtonTiltHead.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraButtonTiltHead.FlexibleHeight = false;
            this.cameraButtonTiltHead.FlexibleWidth = false;
            this.cameraButtonTiltHead.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonTiltHead.Name = "cameraButtonTiltHead";
            this.cameraButtonTiltHead.On = false;
            this.cameraButtonTiltHead.PopUpMenuPanelManager = null;
            this.cameraButtonTiltHead.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonTiltHead.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonTiltHead_OnFingerDownOrMouseClick);
            // 
            // cameraButtonLaser
            // 
            resources.ApplyResources(this.cameraButtonLaser, "cameraButtonLaser");
            this.cameraButtonLaser.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLaser.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.Laser;
            this.cameraButtonLaser.ButtonOrder = 40;
            this.cameraButtonLaser.ButtonSeperator = false;
            this.cameraButtonLaser.ButtonVisible = true;
            this.cameraButtonLaser.CameraButtonVisible = true;
            this.cameraButtonLaser.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLaser.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLaser.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLaser.ExtentionKit = false;
            this.cameraButtonLaser.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraButtonLaser.FlexibleHeight = false;
            this.cameraButtonLaser.FlexibleWidth = false;
            this.cameraButtonLaser.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonLaser.Name = "cameraButtonLaser";
            this.cameraButtonLaser.On = false;
            this.cameraButtonLaser.PopUpMenuPanelManager = null;
            this.cameraButtonLaser.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLaser.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLaser_OnFingerDownOrMouseClick);
            // 
            // cameraPanelTiltHeadSpacer
            // 
            this.cameraPanelTiltHeadSpacer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelTiltHeadSpacer.ButtonOrder = 20;
            this.cameraPanelTiltHeadSpacer.ButtonSeperator = false;
            this.cameraPanelTiltHeadSpacer.CameraButtonVisible = false;
            this.cameraPanelTiltHeadSpacer.ExtentionKit = false;
            this.cameraPanelTiltHeadSpacer.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NoExtentionKit;
            this.cameraPanelTiltHeadSpacer.FlexibleHeight = false;
            this.cameraPanelTiltHeadSpacer.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelTiltHeadSpacer, "cameraPanelTiltHeadSpacer");
            this.cameraPanelTiltHeadSpacer.Name = "cameraPanelTiltHeadSpacer";
            // 
            // ucBpControlCameraLightExt
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlLightExt);
            this.Name = "ucBpControlCameraLightExt";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLightExt)).EndInit();
            this.panelControlLightExt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLights)).EndInit();
            this.cameraPanelLights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLightButtons)).EndInit();
            this.cameraPanelLightButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerRight)).EndInit();
            this.cameraButtonContainerRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditCamera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLaser)).EndInit();
            this.cameraPanelLaser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerLeft)).EndInit();
            this.cameraButtonContainerLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLaserSpacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelTiltHeadSpacer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Globals

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Uses Squeeze size mode, so the painted content can be smaller than the control, which is
        /// why the click handler shifts coordinates.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEditCamera;
        private CameraButton cameraButtonToggleRadial;
        private CameraButton cameraButtonAllOn;
        private DevExpress.XtraEditors.PanelControl panelControlLightExt;
        private CameraButton cameraButtonLaser;
        private CameraButton cameraButtonTiltHead;
        /// <summary>
        /// The outer container; RecalculatePopUpLayout derives the control's Width from its width
        /// plus 4.
        /// </summary>
        private CameraButtonContainer cameraButtonContainer1;
        private CameraPanel cameraPanelLights;
        private CameraPanel cameraPanelLaser;
        /// <summary>
        /// Holds the laser-side buttons and both spacers; its height is copied to cameraPanelLaser.
        /// </summary>
        private CameraButtonContainer cameraButtonContainerLeft;
        private CameraPanel cameraPanelLaserSpacer;
        /// <summary>
        /// Sits between the radial and all-on buttons in the right container; no code here changes
        /// it.
        /// </summary>
        private CameraPanel cameraPanel1;
        private CameraPanel cameraPanelTiltHeadSpacer;
        private CameraButtonContainer cameraButtonContainerRight;
        /// <summary>
        /// Disabled and enabled together with the lights panel through
        /// IsSupplementaryLightingEnabled.
        /// </summary>
        private CameraPanel cameraPanelLightButtons;
        private CameraButton cameraButtonLight5;
        private CameraButton cameraButtonAutomaticLedGroupControl;

        #endregion

        #region Properties

        /// <summary>
        /// These explicit interface members forward to the Control base so that the interface calls
        /// reach the real control state.
        /// </summary>
        bool ITouchPanelPopUp.Visible
        {
            get
            {
                // Interface callers see the same visibility as the WinForms control.
                return base.Visible;
            }

            set
            {
                base.Visible = value;
            }
        }
        /// <summary>
        /// Setting false through this interface disables the whole pop-up, including every button,
        /// not just the groups the Is...Enabled setters touch.
        /// </summary>
        bool Gui.Interface.Common.IViDeviceBase.Enabled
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
        /// <summary>
        /// Read-only; it becomes true once the control's window handle exists.
        /// </summary>
        bool Gui.Interface.Common.IHandledView.IsHandleCreated
        {
            get
            {
                return base.IsHandleCreated;
            }
        }
        #endregion

    }
}
