/*
 * Shows a live camera image for checking the 2-laser focus, on behalf of the calibration
 * controller passed to the constructor. StartVerify2LaserFocus resolves the view, view model and
 * navigator image view once, wires them with this object as controller and registers the
 * scrollable page. After a successful Init it puts the image on the calibration controller's tab
 * and loads the overview state. Follow-up actions and the result are passed back to the
 * calibration controller, which must also implement ICoTabPageControl. CoOverview and
 * ScrollablePageRegistry must be set before starting.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Common;
using Spring.Context.Support;
using System;
using System.Windows.Forms;
using MIRAVEL.Facade.Interface;

namespace MIRAVEL.Facade.Measurement
{
    /// <summary>
    /// For display of the live camera image to verify the 2-laser focus.
    /// </summary>
    public class CoVerify2LaserFocus : ICoVerify2LaserFocus, ICoScrollableControl
    {
        /// <summary>
        /// Receives the forwarded calls; it is cast to ICoTabPageControl directly, which throws
        /// InvalidCastException if it does not implement that interface.
        /// </summary>
        private ICoVerify2LaserFocus m_CoCalibration2LaserCamera;

        private ICoOverviewScrollableControl m_CoOverview;
        private IScrollablePageRegistry m_ScrollablePageRegistry = null;

        private IViVerify2LaserFocus m_ViewVerify2LaserFocus;
        private IVmVerify2LaserFocus m_ViewModelVerify2LaserFocus;
        private IViNavigatorImage m_ViewNavigatorImage;

        /// <summary>
        /// Set at the end of the first wiring, so later starts skip resolving, wiring and
        /// registering.
        /// </summary>
        private bool m_IsInitAndRegistered;

        public CoVerify2LaserFocus(ICoVerify2LaserFocus aCoCalibration2LaserCamera)
        {
            m_CoCalibration2LaserCamera = aCoCalibration2LaserCamera;
        }

        public ICoOverviewScrollableControl CoOverview
        {
            get { return m_CoOverview; }
            set { m_CoOverview = value; }
        }

        public IScrollablePageRegistry ScrollablePageRegistry
        {
            get { return m_ScrollablePageRegistry; }
            set { m_ScrollablePageRegistry = value; }
        }

        private void InitAndRegisterVerify2LaserFocus()
        {
            if (m_IsInitAndRegistered)
            {
                return;
            }

            if (m_ViewVerify2LaserFocus == null)
            {
                m_ViewVerify2LaserFocus = ContainerProvider.GetInstance<IViVerify2LaserFocus>();
            }
            if (m_ViewModelVerify2LaserFocus == null)
            {
                m_ViewModelVerify2LaserFocus = ContainerProvider.GetInstance<IVmVerify2LaserFocus>();
            }

            if (m_ViewNavigatorImage == null)
            {
                // The navigator image is created with the live-image mode passed as a constructor
                // argument to the Spring object.
                object[] constructionArgs = { ENavigatorControlMode.Measurement_Calibration2LaserCameraLiveImage };
                m_ViewNavigatorImage = (IViNavigatorImage)ContextRegistry.GetContext().GetObject("ViNavigatorImage", constructionArgs);
            }

            m_ViewVerify2LaserFocus.ViewModel = m_ViewModelVerify2LaserFocus;
            m_ViewModelVerify2LaserFocus.View = m_ViewVerify2LaserFocus;
            m_ViewModelVerify2LaserFocus.ImageView = m_ViewNavigatorImage;
            m_ViewModelVerify2LaserFocus.ImageView.PictureCursor = Cursors.Arrow;
            ((IVmCoVerify2LaserFocus)m_ViewModelVerify2LaserFocus).Controller = this;
            
            if (ScrollablePageRegistry.IsRegistered(EScrollablePages.CALIBRATION_2_LASER_VERIFY.ToString()) == false)
            {
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.CALIBRATION_2_LASER_VERIFY.ToString(), m_ViewVerify2LaserFocus as IScrollablePage);
            }

            m_IsInitAndRegistered = true;
        }

        /// <summary>
        /// Accepts the camera position only when the original rotation angle is known and at most 3
        /// in absolute value: -2.5 passes, while 3.1 or no value fails.
        /// </summary>
        public bool CheckKameraPosition()
        {
            IServiceSystemData serviceSystemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");
            if (!serviceSystemData.RotOriginalAngle.HasValue)
            {
                return false;
            }
            if (Math.Abs((double)serviceSystemData.RotOriginalAngle.Value) > 3d)
            {
                return false;
            }
            return true;
        }

        public bool StartVerify2LaserFocus()
        {
            InitAndRegisterVerify2LaserFocus();
            // When Init fails, the tab and overview state are left unchanged.
            if (!m_ViewModelVerify2LaserFocus.Init())
            {
                return false;
            }
            ((ICoTabPageControl)m_CoCalibration2LaserCamera).SetTabPage(m_ViewNavigatorImage);
            m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.CALIBRATION_2_LASER_VERIFY,
                                                    true, EScrollablePages.CALIBRATION_2_LASER_VERIFY);
            return true;
        }

        public void StartMeasurementAfterVerify2LaserFocus()
        {
            m_CoCalibration2LaserCamera.StartMeasurementAfterVerify2LaserFocus();
        }

        public void OnVerify2LaserFocusDone(EVerify2LaserFocusState aVerify2LaserFocusState)
        {
            ((ICoTabPageControl)m_CoCalibration2LaserCamera).ShowTabPage(true);
            // The tab is shown again before the result is passed on.
            m_CoCalibration2LaserCamera.OnVerify2LaserFocusDone(aVerify2LaserFocusState);
        }

        #region ICoScrollableControl

        public void OnScrollVisibleComplete()
        {
        }

        /// <summary>
        /// Hides the calibration controller's tab page when this page scrolls out of view.
        /// </summary>
        public void OnScrollInvisibleComplete()
        {
            ((ICoTabPageControl)m_CoCalibration2LaserCamera).ShowTabPage(false);
        }
        #endregion
    }
}
