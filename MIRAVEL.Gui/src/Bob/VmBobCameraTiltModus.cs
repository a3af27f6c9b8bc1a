/*
 * Shows and toggles the camera's tilt-head mode for IBP2Base devices. AfterSetDevice keeps the
 * device as an IBP2Base, which is null for other devices, and resolves the camera-lighting
 * service. RefreshView sets visibility and state from the device, and enables the control only
 * while the inspection camera is active and the setup is not an extension kit. OnClickTiltHead
 * writes to the device, and the device's change event carries the new value back to the view
 * through BeginInvoke.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobCameraTiltModus : VmBobBase<IViBobCameraTiltModus>, IVmBobCameraTiltModus
    {
        /// <summary>
        /// Null when the current device is not an IBP2Base; every member checks it before use.
        /// </summary>
        private IBP2Base m_Bp2Base;
        private ICameraLighting m_CameraLighting;

        protected override void AfterSetDevice(IBop aDevice)
        {
            m_Bp2Base = aDevice as IBP2Base;
            // A null device clears the service, so no inspection-camera handler is registered.
            m_CameraLighting = aDevice == null ? null
                : ContainerProvider.Container.GetInstance<ICameraLighting>(aDevice);
        }

        protected override void RefreshView()
        {
            if (m_Bp2Base != null)
            {
                // Visibility and state are set only for IBP2Base devices. The enabled state below
                // is set in every case, and is false without the lighting service.
                View.CameraModusTiltHeadVisible = m_Bp2Base.CameraModusTiltHeadAvailable;
                View.CameraModusTiltHead = m_Bp2Base.CameraModusTiltHead;
            }

            View.IsCameraModusTiltHeadEnabled = (m_CameraLighting?.IsInspectionCameraActive ?? false) && !IsExtensionKit;
        }

        protected override void RegisterCustomEvents()
        {
            if (m_Bp2Base != null)
            {
                m_Bp2Base.OnCameraModusTiltHeadChanged += m_Bp2Base_OnCameraModusTiltHeadChanged;
            }

            if (m_CameraLighting != null)
            {
                m_CameraLighting.OnInspectionCameraActiveChanged += M_CameraLighting_OnInspectionCameraActiveChanged;
            }
        }

        protected override void UnregisterCustomEvents()
        {
            if (m_Bp2Base != null)
            {
                m_Bp2Base.OnCameraModusTiltHeadChanged -= m_Bp2Base_OnCameraModusTiltHeadChanged;
            }

            if (m_CameraLighting != null)
            {
                m_CameraLighting.OnInspectionCameraActiveChanged -= M_CameraLighting_OnInspectionCameraActiveChanged;
            }
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelBobCameraTiltModus = null;
                View = null;
            }
        }

        public void OnClickTiltHead()
        {
            if (m_Bp2Base != null)
            {
                // Inverts the device value; the view follows through
                // m_Bp2Base_OnCameraModusTiltHeadChanged.
                m_Bp2Base.CameraModusTiltHead = !m_Bp2Base.CameraModusTiltHead;
            }
        }

        public bool CameraModusTiltHead
        {
            // Reports false when the mode is not available, even if the device flag is set.
            get { return m_Bp2Base != null && m_Bp2Base.CameraModusTiltHeadAvailable && m_Bp2Base.CameraModusTiltHead; }
        }

        private void m_Bp2Base_OnCameraModusTiltHeadChanged(object sender, bool aValue)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // Takes the value carried by the event instead of reading the device again.
                View.CameraModusTiltHead = aValue;
            }));
        }

        public bool IsTiltHeadAvailable
        {
            get { return m_Bp2Base?.CameraModusTiltHeadAvailable ?? false; }
        }

        private void M_CameraLighting_OnInspectionCameraActiveChanged(object aSender, bool aIsCameraActive)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // Applies the camera state together with the extension-kit rule, as RefreshView
                // does.
                View.IsCameraModusTiltHeadEnabled = aIsCameraActive && !IsExtensionKit;
            }));
        }
    }
}
