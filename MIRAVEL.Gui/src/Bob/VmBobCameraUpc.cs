/*
 * Controls the upright-picture (UPC) function of the current device. An injected strategy decides
 * visibility, and the camera-lighting service decides whether the control is enabled. Device UPC
 * changes are mirrored to the view through BeginInvoke. A joystick-mode handler switches UPC off
 * when the service system data reports LISY mode.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.Strategies;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Hardware.Interface.Common;
using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobCameraUpc : VmBobBase<IViBobCameraUpc>, IVmBobCameraUpc
    {
        /// <summary>
        /// May be null; in that case the UPC control is hidden.
        /// </summary>
        private readonly IUpcVisibilityStrategy m_UpcVisibilityStrategy;
        private ICameraLighting m_CameraLighting;

        public VmBobCameraUpc(IUpcVisibilityStrategy aUpcVisibilityStrategy)
        {
            m_UpcVisibilityStrategy = aUpcVisibilityStrategy;
        }

        /// <summary>
        /// Only IBP2Base devices with a camera manager act on this call; for any other device it
        /// does nothing.
        /// </summary>
        public void SetUPC()
        {
            (Device as IBP2Base)?.CameraManager?.SetUprightPicture();
        }

        protected override void AfterSetDevice(IBop aDevice)
        {
            if (m_UpcVisibilityStrategy != null)
            {
                // The strategy gets the same device, including null.
                m_UpcVisibilityStrategy.Device = aDevice;
            }

            m_CameraLighting = Device == null ? null
                : ContainerProvider.Container.GetInstance<ICameraLighting>(Device);
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelBobCameraUpc = null;
                View = null;
            }
        }

        protected override void RefreshView()
        {
            View.UPCVisible = m_UpcVisibilityStrategy?.IsVisible ?? false;
            // Enabled only with an active inspection camera and no extension kit; without the
            // lighting service it is disabled.
            View.IsUpcEnabled = (m_CameraLighting?.IsInspectionCameraActive ?? false) && !IsExtensionKit;
        }

        protected override void RegisterCustomEvents()
        {
            if (Device != null)
            {
                Device.OnUPCChanged += m_Bop_OnUPCChanged;
                // The joystick handler is registered only when a device is present, because the
                // handler reads and writes Device.UPC.
                if (JoystickManager.Instance != null)
                {
                    JoystickManager.Instance.OnJoystickLisyModeChanged += JoystickData_OnJoystickLisyModeChanged;
                }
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
                Device.OnUPCChanged -= m_Bop_OnUPCChanged;
            }

            // Removal of the joystick handler does not depend on Device.
            if (JoystickManager.Instance != null)
            {
                JoystickManager.Instance.OnJoystickLisyModeChanged -= JoystickData_OnJoystickLisyModeChanged;
            }

            if (m_CameraLighting != null)
            {
                m_CameraLighting.OnInspectionCameraActiveChanged -= M_CameraLighting_OnInspectionCameraActiveChanged;
            }
        }

        private void JoystickData_OnJoystickLisyModeChanged(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode)
        {
            // Ignores its joystick arguments and looks up the named service system data; the
            // comparison with true treats a missing instance as not being in LISY mode.
            if (ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData")?.LISYMode == true)
            {
                //switch off UPC if LISY activated
                if (Device.UPC)
                {
                    // Written only when UPC is on, so no change is requested when it is already
                    // off.
                    Device.UPC = false;
                }
            }
        }

        private void m_Bop_OnUPCChanged(object aSender, EventArgs aEventArgs)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // The view reads the device value again instead of getting it from the event.
                View.UPC = Device.UPC;
            }));
        }

        protected override bool IsViewDisabledWhenExternallyControlled => false;

        private void M_CameraLighting_OnInspectionCameraActiveChanged(object aSender, bool aIsActive)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                View.IsUpcEnabled = aIsActive && !IsExtensionKit;
            }));
        }
    }
}
