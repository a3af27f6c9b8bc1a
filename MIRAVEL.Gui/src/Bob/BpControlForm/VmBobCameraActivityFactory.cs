/*
 * Shows whether a Bob device's front camera is active, as a camera icon in the measurement panel.
 * The factory builds a new VmBobFrontCameraActivity on each call. That view model reads the state
 * from the device's CameraManager when the view is refreshed. It then follows later changes
 * through the manager's OnIsFrontCameraActiveChanged event. A device that is not an IBP2Base, or
 * that has no camera manager, shows the camera as inactive and gets no subscription.
 */
using MIRAVEL.Gui.Bob;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    /// <summary>
    /// Die Bob-Kamera wird im Messpanel aktiviert -> man sieht das Kamerabild im Messpanel.
    /// </summary>
    public class VmBobCameraActivityFactory : IVmBobCameraActivityFactory
    {
        
        public IVmBobCameraActivity CreateFrontCameraViewModel()
        {
            return new VmBobFrontCameraActivity();
        }
    }

    /// <summary>
    /// Die Bob-Kamera wird im Messpanel aktiviert -> man sieht das Kamerabild im Messpanel.
    /// Darstellung eines Kamera-Icons im Messpanel
    /// </summary>
    public class VmBobFrontCameraActivity : VmBobBase<IViBobCameraActive>,  IVmBobCameraActivity
    {
        #region Protected Methods

        protected override void AfterSetDevice(IBop aDevice)
        {
        }

        /// <summary>
        /// Pulls the current state. A device that is not an IBP2Base, or has no CameraManager,
        /// gives false, so the icon shows inactive.
        /// </summary>
        protected override void RefreshView()
        {
            var cameraManager = (Device as MIRAVEL.Hardware.Interface.Bob.IBP2Base)?.CameraManager;
            View.IsCameraActive = cameraManager?.IsFrontCameraActive ?? false;
        }

        protected override void RegisterCustomEvents()
        {
            var cameraManager = (Device as MIRAVEL.Hardware.Interface.Bob.IBP2Base)?.CameraManager;
            if (cameraManager != null)
            {
                cameraManager.OnIsFrontCameraActiveChanged += CameraManager_OnIsFrontCameraActiveChanged;
            }
        }

        private void CameraManager_OnIsFrontCameraActiveChanged(bool aIsActive)
        {
            // The new state goes to the view through the inherited BeginInvoke rather than being
            // set directly on the thread that raised the event.
            BeginInvoke(new MethodInvoker(() => View.IsCameraActive = aIsActive));
        }

        /// <summary>
        /// Looks the manager up again from the current Device. This has to run while Device is
        /// still the one used when registering, or the handler stays attached to the earlier
        /// manager.
        /// </summary>
        protected override void UnregisterCustomEvents()
        {
            var cameraManager = (Device as MIRAVEL.Hardware.Interface.Bob.IBP2Base)?.CameraManager;
            if (cameraManager != null)
            {
                cameraManager.OnIsFrontCameraActiveChanged -= CameraManager_OnIsFrontCameraActiveChanged;
            }
        }

        protected override void DeinitializeView()
        {
            View = null;
        }

        #endregion Protected Methods
    }
}
