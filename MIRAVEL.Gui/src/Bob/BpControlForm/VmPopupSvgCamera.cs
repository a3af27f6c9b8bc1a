/*
 * Drives the camera popup of a Bob SVG view: an SVG picture of the front camera whose lighting
 * areas and laser mark follow the current state, and whose click areas toggle the lights. Three
 * container view models (light extension, laser, tilt mode) are linked to parts of the view, and
 * their events feed state in here. The SVG is loaded per camera device when the popup gets a
 * control handle or the camera changes. Each later change redraws it on the view's synchronizing
 * object.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Math = System.Math;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    public class VmPopupSvgCamera : IVmSvgPopupCamera
    {

        #region IVmSvgPopup Member

        /// <summary>
        /// Click area names in the SVG. AreaLighting3.1 and AreaLighting3.2 are two areas for the
        /// same light.
        /// </summary>
        private const string AREA_LIGHTNING1 = "AreaLighting1";
        private const string AREA_LIGHTNING2 = "AreaLighting2";
        private const string AREA_LIGHTNING3_1 = "AreaLighting3.1";
        private const string AREA_LIGHTNING3_2 = "AreaLighting3.2";
        private const string AREA_LIGHTNING4 = "AreaLighting4";
        private const string AREA_LIGHTNING5 = "AreaLighting5";

        /// <summary>
        /// The popup part of the view, cast to IViSvgPopupCamera. ConfigureCameraView sets it, and
        /// the laser and tilt configuration read it.
        /// </summary>
        private IViSvgPopupCamera m_ViewSvgPopupCamera;

        /// <summary>
        /// Null until a non-empty SVG has been loaded; every redraw and click is skipped while it
        /// is null.
        /// </summary>
        private ISvgDocumentWrapper m_SvgFrontCameraDoc;

        /// <summary>
        /// Last lighting state received; it is applied to the document at each redraw.
        /// </summary>
        private EventArgsLightExt m_CameraLightExtInfo;
        private bool m_LaserOn;
        /// <summary>
        /// Camera whose SVG is loaded. OnCameraChanged reloads only when the reported camera
        /// differs from this value.
        /// </summary>
        private ECameraDevices m_CameraDevice;

        /// <summary>
        /// Rotation last applied to the document, in radians. It lets a redraw skip AdjustRotation
        /// when nothing changed.
        /// </summary>
        private float m_LastRotationAngle;


        private ITouchPanelPopUp m_PopUpView;
        private IViBobSvg m_View;

        public IViBobSvg View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value;

                // The camera view is configured first, because the laser and tilt wiring use the
                // popup view it stores.
                ConfigureCameraView();
                ConfigureCameraLightsView();
                ConfigureLaserView();
                ConfigureTiltHeadView();

                PopupView = m_View?.ViewCameraPopup;
            }
        }

        public ITouchPanelPopUp PopupView
        {
            get
            {
                return m_PopUpView;
            }
            set
            {
                // Moves the handle-created handler from the old popup to the new one. Only the
                // current popup triggers SVG loading, and setting null detaches the handler.
                if (this.m_PopUpView != null)
                {
                    this.m_PopUpView.OnControlHandleCreated -= this.M_popUpView_OnControlHandleCreated;
                }
                this.m_PopUpView = value;
                if (this.m_PopUpView != null)
                {
                    this.m_PopUpView.OnControlHandleCreated += this.M_popUpView_OnControlHandleCreated;
                }
            }
        }

        /// <summary>
        /// The SVG is loaded again each time the popup control gets a handle, for the camera last
        /// reported.
        /// </summary>
        private void M_popUpView_OnControlHandleCreated(object aSender, EventArgs aEventArgs)
        {
            LoadSvgFile(m_CameraDevice);
        }

        public IVmBobCameraLightExt ViewModelCameraLightExt { get; protected set; }

        public IVmBobCameraLaser ViewModelCameraLaser { get; protected set; }

        public IVmBobCameraTiltModus ViewModelCameraTiltModus { get; protected set; }

        public void Initialize()
        {
            // Each view model is created before its configure method runs, since those methods
            // return early while their view model is null.
            ViewModelCameraLightExt = ContainerProvider.Container.GetInstance<IVmBobCameraLightExt>();
            ConfigureCameraLightsView();
            ConfigureCameraView();

            ViewModelCameraLaser = MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<IVmBobCameraLaser>();
            ConfigureLaserView();

            ViewModelCameraTiltModus = ContainerProvider.Container.GetInstance<IVmBobCameraTiltModus>();
            ConfigureTiltHeadView();

            PopupView = View?.ViewCameraPopup;
            // Events are connected last, once all view models exist; RegisterCustomEvents skips
            // any that are null.
            RegisterCustomEvents();
        }

        private void ConfigureTiltHeadView()
        {
            if (ViewModelCameraTiltModus == null) { return; }

            if (null != m_ViewSvgPopupCamera)
            {
                // The same popup object is handed over as IViBobCameraTiltModus. If it does not
                // implement that interface, the view model gets null.
                ViewModelCameraTiltModus.View = m_ViewSvgPopupCamera as IViBobCameraTiltModus;
                m_ViewSvgPopupCamera.ViewModelBobCameraTiltModus = this.ViewModelCameraTiltModus;
            }
        }

        private void ConfigureCameraView()
        {
            m_ViewSvgPopupCamera = View?.ViewCameraPopup as IViSvgPopupCamera;
            if (null != m_ViewSvgPopupCamera)
            {
                m_ViewSvgPopupCamera.ViewModelPopupSvgCamera = this;
            }
        }

        private void ConfigureLaserView()
        {
            if (ViewModelCameraLaser == null) { return; }

            if (null != m_ViewSvgPopupCamera)
            {
                ViewModelCameraLaser.View = m_ViewSvgPopupCamera as IViBobCameraLaser;
                m_ViewSvgPopupCamera.ViewModelBobCameraLaser = this.ViewModelCameraLaser;
            }
        }

        private void ConfigureCameraLightsView()
        {
            if (ViewModelCameraLightExt == null) return;

            ViewModelCameraLightExt.View = View?.ViewCameraLightExt;
            if (null != ViewModelCameraLightExt.View)
            {
                ViewModelCameraLightExt.View.ViewModelCameraLightExt = ViewModelCameraLightExt;
            }
        }

        private void OnCameraChanged(ECameraDevices aCameraDevice)
        {
            // Only a real change reloads. While m_CameraDevice is still at its default, an event
            // carrying that same value loads nothing here, and the handle-created event does the
            // load instead.
            if (this.m_CameraDevice != aCameraDevice)
            {
                this.m_CameraDevice = aCameraDevice;
                LoadSvgFile(aCameraDevice);
            }
        }

        private void LoadSvgFile(ECameraDevices aCameraDevice)
        {
            // The SVG bytes depend on the camera device. Null or empty bytes leave the current
            // document in place.
            var svgBytes = ContainerProvider.GetInstance<IBobSvgProvider>().GetCameraLightExtSvg(aCameraDevice);

            if (svgBytes == null || svgBytes.Length < 1) { return; }

            // A new wrapper is created for each load, then filled with the bytes in pixel units.
            m_SvgFrontCameraDoc = MIRAVEL.Common.Interface.Container
                .ContainerProvider.Container
                .GetInstance<ISvgDocumentWrapper>(ESvgUnitType.Millimeter, 0f, 0f);
            m_SvgFrontCameraDoc.LoadSvg(svgBytes, ESvgUnitType.Pixel);
            // The fresh document has had no AdjustRotation yet, so the stored angle is reset to 0
            // and the next redraw rotates it again if needed.
            m_LastRotationAngle = 0f;

            // Requires ViewModelCameraLightExt to be set. The current lighting state is applied at
            // once so that the new picture is drawn straight away.
            var lednormal = ViewModelCameraLightExt.GetEventArgsLightExt();

            OnLightExtChanged(this, lednormal);
        }


        private void OnLightExtChanged(object aSender, EventArgsLightExt aEventArgsLightExt)
        {
            // Light changes that arrive before any document exists are dropped, because
            // LoadSvgFile fetches the state itself.
            if (null == m_SvgFrontCameraDoc) { return; }

            this.m_CameraLightExtInfo = aEventArgsLightExt;
            RefreshPopupSvgFrontCamera();
        }

        private void OnLaserChanged(object aSender, bool aValue)
        {
            // The laser state is kept even before a document exists, so a later load shows it.
            this.m_LaserOn = aValue;
            if (null == m_SvgFrontCameraDoc) { return; }

            RefreshPopupSvgFrontCamera();
        }

        private void RefreshPopupSvgFrontCamera()
        {
            if (null == m_SvgFrontCameraDoc) { return; }

            // Nothing is drawn while the view has no handle; the handle-created event later loads
            // and draws the SVG.
            if (null != m_ViewSvgPopupCamera && m_ViewSvgPopupCamera.IsHandleCreated)
            {
                // The queued action reads the lighting and laser fields when it runs, not when it
                // was queued, so it draws the latest state.
                SynchronizeHelper.BeginInvoke(m_ViewSvgPopupCamera.SynchronizingObject, () =>
                {
                    RotateSvgToTiltableCamera();

                    m_SvgFrontCameraDoc.SetVisibility("Lighting1", m_CameraLightExtInfo.Lighting01);
                    m_SvgFrontCameraDoc.SetVisibility("Lighting2", m_CameraLightExtInfo.Lighting02);
                    m_SvgFrontCameraDoc.SetVisibility("Lighting3", m_CameraLightExtInfo.Lighting03);
                    m_SvgFrontCameraDoc.SetVisibility("Lighting4", m_CameraLightExtInfo.Lighting04);
                    m_SvgFrontCameraDoc.SetVisibility("Lighting5", m_CameraLightExtInfo.Lighting05);
                    m_SvgFrontCameraDoc.SetVisibility("LaserOn2", m_LaserOn);
                    var img = m_SvgFrontCameraDoc.Draw();
                    m_ViewSvgPopupCamera.CameraImageLightExt = img;
                });

            }

        }

        private void RotateSvgToTiltableCamera()
        {
            float rotationInRadians = 0.0f;
            // Tilt head mode adds a quarter turn and mirroring adds a half turn. Both on gives π/2
            // + π ≈ 4.71 rad, only one gives 1.57 or 3.14, and neither gives 0.
            if (ViewModelCameraTiltModus.CameraModusTiltHead)
            {
                rotationInRadians = rotationInRadians + (float)(Math.PI / 2);
            }

            if (ViewModelCameraLightExt.IsRotationAngleHaveToMirrorLightExtentions())
            {
                rotationInRadians = rotationInRadians + (float)Math.PI;
            }
            // Angles are sums of π/2 and π, so any real change differs by at least about 1.57 and
            // the 0.1 tolerance only absorbs float rounding. Going from 0 to 4.71 rotates the
            // document around its centre, while 4.71 again leaves it alone.
            if ((Math.Abs(this.m_LastRotationAngle - rotationInRadians) > 0.1))
            {
                this.m_LastRotationAngle = rotationInRadians;
                this.m_SvgFrontCameraDoc.AdjustRotation(rotationInRadians, this.m_SvgFrontCameraDoc.Width / 2, this.m_SvgFrontCameraDoc.Height / 2);
            }
            
        }

        public void Deinitialize()
        {
            // Events are detached first, while the view model references are still set.
            // UnregisterCustomEvents skips null references, so clearing them earlier would leave
            // the handlers attached.
            UnregisterCustomEvents();
            // Through the PopupView setter this also removes the handle-created handler.
            PopupView = null;
            if (null != ViewModelCameraLightExt)
            {
                ViewModelCameraLightExt.View = null;
                ViewModelCameraLightExt = null;
            }

            if (null != ViewModelCameraLaser)
            {
                ViewModelCameraLaser.View = null;
                ViewModelCameraLaser = null;
            }

            if (null != ViewModelCameraTiltModus)
            {
                ViewModelCameraTiltModus.View = null;
                ViewModelCameraTiltModus = null;
            }

        }

        public bool IsPopupWanted()
        {
            // Offered when light extensions or a laser exist; tilt mode alone does not count.
            if (null != ViewModelCameraLightExt && ViewModelCameraLightExt.IsLightningExtAvailable()) { return true; };
            if (null != ViewModelCameraLaser && ViewModelCameraLaser.LaserAvailable) { return true; }

            return false;
        }

        #endregion IVmSvgPopup Member

        #region IVmSvgPopupCamera Member

        public void OnCameraImageClicked(Point aMousePosition, Rectangle aPictureRect)
        {
            if (null == m_SvgFrontCameraDoc) { return; }

            // The wrapper maps the click position within the picture rectangle to an area name.
            // Clicks outside any named area, or on unlisted areas, do nothing.
            var clickedArea = m_SvgFrontCameraDoc.GetClickAreaAtPosition(aMousePosition, aPictureRect);
            if (string.IsNullOrEmpty(clickedArea)) { return; }

            switch (clickedArea)
            {
                case AREA_LIGHTNING1:
                    ViewModelCameraLightExt.OnClickLighting01();
                    break;
                case AREA_LIGHTNING2:
                    ViewModelCameraLightExt.OnClickLighting02();
                    break;
                // Both halves of the third light area toggle the same light.
                case AREA_LIGHTNING3_1:
                case AREA_LIGHTNING3_2:
                    ViewModelCameraLightExt.OnClickLighting03();
                    break;
                case AREA_LIGHTNING4:
                    ViewModelCameraLightExt.OnClickLighting04();
                    break;
                case AREA_LIGHTNING5:
                    ViewModelCameraLightExt.OnClickLighting05();
                    break;
            }
        }

        /// <summary>
        /// Lighting, camera and mirroring events lead to a reload or a redraw; laser changes first
        /// update m_LaserOn.
        /// </summary>
        private void RegisterCustomEvents()
        {
            if (null != ViewModelCameraLightExt)
            {
                ViewModelCameraLightExt.OnLightExtChanged += OnLightExtChanged;
                ViewModelCameraLightExt.OnCameraChanged += OnCameraChanged;
                ViewModelCameraLightExt.OnCameraAndWinchControlsArrangementChanged += OnCameraAndWinchControlsArrangementChanged;
                ViewModelCameraLightExt.OnRotationAngleChangedHaveToMirrorLightExtentions += OnRotationAngleChangedHaveToMirrorLightExtentions;



            }
            if (null != ViewModelCameraLaser)
            {
                ViewModelCameraLaser.OnLaserChanged += OnLaserChanged;
            }

        }

        private void UnregisterCustomEvents()
        {
            if (null != ViewModelCameraLightExt)
            {
                ViewModelCameraLightExt.OnLightExtChanged -= OnLightExtChanged;
                ViewModelCameraLightExt.OnCameraChanged -= OnCameraChanged;
                ViewModelCameraLightExt.OnCameraAndWinchControlsArrangementChanged -= OnCameraAndWinchControlsArrangementChanged;
                ViewModelCameraLightExt.OnRotationAngleChangedHaveToMirrorLightExtentions -= OnRotationAngleChangedHaveToMirrorLightExtentions;

            }
            if (null != ViewModelCameraLaser)
            {
                ViewModelCameraLaser.OnLaserChanged -= OnLaserChanged;
            }
        }

        private void OnCameraAndWinchControlsArrangementChanged(object aSender, ETouchPanelControlsArrangement aTouchPanelControlsArrangement)
        {
            // When called off the view's thread, the handler re-posts itself to the view's
            // synchronizing object and returns.
            if (this.m_ViewSvgPopupCamera.InvokeRequired)
            {
                this.m_ViewSvgPopupCamera.SynchronizingObject.BeginInvoke(new MethodInvoker(() =>
                {
                    this.OnCameraAndWinchControlsArrangementChanged(aSender, aTouchPanelControlsArrangement);
                }), new object[0]);
                return;
            }

        }

        /// <summary>
        /// A change of the mirroring flag only needs a redraw, since RotateSvgToTiltableCamera
        /// reads the flag again.
        /// </summary>
        private void OnRotationAngleChangedHaveToMirrorLightExtentions(object aSender, EventArgs aEventArgs)
        {
            RefreshPopupSvgFrontCamera();
        }

        /// <summary>
        /// Returns IsPopupWanted, so it is also true when only a laser is available.
        /// </summary>
        public bool LightExtAvailable
        {
            get
            {
                return IsPopupWanted();
            }
        }

        #endregion IVmSvgPopupCamera Member
    }
}
