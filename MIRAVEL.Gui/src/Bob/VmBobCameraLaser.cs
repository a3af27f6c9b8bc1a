/*
 * Binds a laser toggle view to the current device. The view shows the laser only when the device
 * reports it available, and enables it only while the inspection camera is active and the setup is
 * not an extension kit. AfterSetDevice resolves the camera-lighting service for the device, and
 * RegisterCustomEvents and UnregisterCustomEvents add and remove matching handlers on it and on
 * the device. SetLaser writes straight to the device, whose change event then updates the view
 * through BeginInvoke and raises OnLaserChanged.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobCameraLaser : VmBobBase<IViBobCameraLaser>, IVmBobCameraLaser
    {
        /// <summary>
        /// Camera-lighting service resolved per device in AfterSetDevice; null while no device is
        /// set.
        /// </summary>
        private ICameraLighting m_CameraLighting;

        public event BoolDataChangedEventHandler OnLaserChanged;

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelBobCameraLaser = null;
                View = null;
            }
        }

        protected override void RegisterCustomEvents()
        {
            if (Device != null)
            {
                Device.OnLaserChanged += m_Bop_OnLaserChanged;
            }

            if (m_CameraLighting != null)
            {
                m_CameraLighting.OnInspectionCameraActiveChanged += M_CameraLighting_OnInspectionCameraActiveChanged;
            }
        }

        protected override void UnregisterCustomEvents()
        {
            if (Device != null)
            {
                Device.OnLaserChanged -= m_Bop_OnLaserChanged;
            }

            if (m_CameraLighting != null)
            {
                m_CameraLighting.OnInspectionCameraActiveChanged -= M_CameraLighting_OnInspectionCameraActiveChanged;
            }
        }

        private void M_CameraLighting_OnInspectionCameraActiveChanged(object aSender, bool aCameraState)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // Like RefreshView this honours IsExtensionKit, so the laser stays disabled on an
                // extension kit.
                View.IsLaserEnabled = aCameraState && !IsExtensionKit;
                // The laser value is copied only when the camera turns active; on deactivation the
                // view keeps its last value and is only disabled.
                if (aCameraState)
                    View.Laser = Device.Laser;
            }));
        }

        private void m_Bop_OnLaserChanged(object aSender, EventArgs aEventArgs)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                View.Laser = Device.Laser;
            }));

            // Raised straight away with the device's current state, not inside the queued
            // callback, so listeners may hear of the change before the view shows it.
            OnLaserChanged?.Invoke(this, Device.Laser);
        }

        protected override void AfterSetDevice(IBop aDevice)
        {
            // A null device clears the service, so the registration methods skip it.
            m_CameraLighting = aDevice == null ? null
                : ContainerProvider.Container.GetInstance<ICameraLighting>(aDevice);
        }

        protected override void RefreshView()
        {
            if (Device == null)
                return;

            View.LaserVisible = Device.LaserAvailable;
            if (Device.LaserAvailable)
                View.Laser = Device.Laser;

            View.IsLaserEnabled = m_CameraLighting.IsInspectionCameraActive && !IsExtensionKit;
        }

        public void SetLaser(bool aLaserOn)
        {
            if (Device != null)
                Device.Laser = aLaserOn;
        }

        /// <summary>
        /// False without a device, so callers need no null check of their own.
        /// </summary>
        public bool LaserAvailable => Device != null && Device.LaserAvailable;
    }
}
