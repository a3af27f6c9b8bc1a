/*
 * Drives the rear camera view: the button state, which combines the automatic mode from
 * IRearCameraAutomaticManager with the camera's active flag; light level control; the camera name;
 * and whether the rear camera feeds the inspection video. The automatic manager is resolved in the
 * constructor and handed the device in AfterSetDevice. The camera manager and video monitor are
 * looked up through Device on every use instead of being cached. Events reach the view through
 * BeginInvoke. A change to the active state triggers a full RefreshView, and a mode change only
 * recomputes the button state.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Common;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobRearCamera :
        VmBobBase<IViBobRearCamera>,
        IVmBobRearCamera
    {
        /// <summary>
        /// Also serves as the default light level when none is stored, so the first switch-on sets
        /// 5.
        /// </summary>
        private const int LIGHT_LEVEL_DELTA = 5;
        /// <summary>
        /// Resolved once per instance. Its mode-changed subscription is made in the constructor,
        /// independent of RegisterCustomEvents.
        /// </summary>
        private readonly IRearCameraAutomaticManager m_RearCameraManager;

        public VmBobRearCamera()
        {
            m_RearCameraManager = ContainerProvider.Container.GetInstance<IRearCameraAutomaticManager>();
            m_RearCameraManager.OnAutomaticModeChanged += M_RearCameraManager_OnAutomaticModeChanged;
        }

        /// <summary>
        /// Only the button state depends on the automatic mode, so light and video-source state are
        /// left untouched.
        /// </summary>
        private void M_RearCameraManager_OnAutomaticModeChanged(object aSender, EventArgs aEventArgs)
        {
            BeginInvoke(new MethodInvoker(DetermineButtonState));
        }

        protected override void RegisterCustomEvents()
        {
            // Yields null for a device that is not IKra or has no camera manager; in that case no
            // light or status handlers are attached.
            var manager = (Device as IKra)?.CameraManager;
            if (manager != null)
            {
                manager.OnRearCameraLightChanged += LightingController_OnRearCameraLightChanged;
                manager.OnIsRearCameraActiveChanged += LightingController_RearCameraStatusChanged;
            }

            if (Device is IKra kra)
            {
                if (kra.BopInspectionVideoSignalMonitor != null)
                {
                    kra.BopInspectionVideoSignalMonitor.OnInspectionVideoSourceChanged += m_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged;
                }
            }
        }

        protected override void UnregisterCustomEvents()
        {
            var manager = (Device as IKra)?.CameraManager;
            if (manager != null)
            {
                manager.OnRearCameraLightChanged -= LightingController_OnRearCameraLightChanged;
                manager.OnIsRearCameraActiveChanged -= LightingController_RearCameraStatusChanged;
            }

            if (Device is IKra kra)
            {
                if (kra.BopInspectionVideoSignalMonitor != null)
                {
                    kra.BopInspectionVideoSignalMonitor.OnInspectionVideoSourceChanged -= m_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged;
                }
            }
        }

        protected override void AfterSetDevice(IBop aBop)
        {
            // Keeps the automatic manager pointed at the same device as this view model.
            m_RearCameraManager.Device = Device;
        }

        protected override void RefreshView()
        {
            UpdateButtonRearCamera();
            UpdateLightControl();
            UpdateRearCameraVideoSourceButton();
            // Falls back to the generic rear camera text when the device is not IBP2Base, has no
            // IRearCameraInfo, or reports the default enum value.
            var cameraDevice = (Device as IBP2Base)?.GetImplemented<IRearCameraInfo>()?.CameraDevice ?? default(ECameraDevices);
            View.CameraName = cameraDevice != default(ECameraDevices) ? cameraDevice.GetText() : resMessageText.RearCamera;
        }

        private void UpdateRearCameraVideoSourceButton()
        {
            // The video-source button appears only when the device implements ILisyInfo and
            // reports LisyAvailable as true.
            View.RearCameraVideoSourceVisible = (Device as IBP2Base)?.GetImplemented<ILisyInfo>()?.LisyAvailable ?? false;
            if (Device is IKra kra && kra.BopInspectionVideoSignalMonitor != null)
            {
                View.IsRearCameraVideoSource = kra.BopInspectionVideoSignalMonitor.InspectionVideoSource == EVideoSource.RearCamera;
            }
            else
            {
                View.IsRearCameraVideoSource = false;
            }
        }

        private void UpdateLightControl()
        {
            var manager = (Device as IKra)?.CameraManager;
            // The light control is usable only while the device is operationable and the rear
            // camera is active; otherwise the level is still displayed.
            View.IsLightControlEnabled = Device?.DeviceStatus == EDeviceStatus.Operationable && IsCameraActive();
            View.RearCameraLightLevel = manager?.RearCameraActualLightLevel ?? 0;
            View.IsLightOn = manager?.RearCameraActualLightLevel > 0;
        }

        private void UpdateButtonRearCamera()
        {
            // An early return leaves RearCameraVisible and RearCameraState at whatever values they
            // last had.
            if (Device == null || Device.DeviceStatus != EDeviceStatus.Operationable)
            {
                return;
            }

            View.RearCameraVisible = RearCameraAvailable;
            if (RearCameraAvailable)
            {
                DetermineButtonState();
            }
        }

        /// <summary>
        /// Maps each automatic mode to an on/off pair chosen by the active flag; for example,
        /// OnReversing with an active camera gives AutoReverseModeOn. Any other mode value leaves
        /// the state unchanged.
        /// </summary>
        private void DetermineButtonState()
        {
            switch (m_RearCameraManager.AutomaticMode)
            {
                case ERearCameraAutomaticMode.Off:
                    View.RearCameraState = IsCameraActive() ? ERearButtonState.ManualOn : ERearButtonState.ManualOff;
                    break;
                case ERearCameraAutomaticMode.OnReversing:
                    View.RearCameraState = IsCameraActive() ? ERearButtonState.AutoReverseModeOn : ERearButtonState.AutoReverseModeOff;
                    break;
                case ERearCameraAutomaticMode.OnTouristingVehicleOrReversing:
                    View.RearCameraState = IsCameraActive() ? ERearButtonState.AutoVideoModeOn : ERearButtonState.AutoVideoModeOff;
                    break;
            }
        }

        private bool IsCameraActive()
        {
            return (Device as IKra)?.CameraManager?.IsRearCameraActive ?? false;
        }

        public bool RearCameraAvailable
        {
            get
            {
                return  (Device as IKra)?.CameraManager?.IsRearCameraAvailable ?? false;
            }
        }

        public void OnRearCameraClick()
        {
            var manager = (Device as IKra)?.CameraManager;
            // The toggle is ignored unless the camera is available. The resulting active-changed
            // event refreshes the view through the status handler.
            if (manager?.IsRearCameraAvailable == true)
            {
                manager.IsRearCameraActive = !manager.IsRearCameraActive;
            }
        }

        /// <summary>
        /// The active flag affects the button state and whether the light control is enabled, so
        /// the whole view is refreshed.
        /// </summary>
        private void LightingController_RearCameraStatusChanged(object aSender, bool aValue)
        {
            BeginInvoke(new MethodInvoker(RefreshView));
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelRearCamera = null;
                View = null;
            }
        }

        public void SwitchActiveRearCameraOnReversing()
        {
            // OnReversing toggles to Off, and either Off or the other automatic mode switches to
            // OnReversing.
            m_RearCameraManager.AutomaticMode = m_RearCameraManager.AutomaticMode == ERearCameraAutomaticMode.OnReversing
                ? ERearCameraAutomaticMode.Off
                : ERearCameraAutomaticMode.OnReversing;
        }

        public void SwitchActiveRearCameraOnStoppedVideoAndReversing()
        {
            // Same toggle as the reversing one: OnTouristingVehicleOrReversing goes to Off, and
            // any other mode goes to OnTouristingVehicleOrReversing.
            m_RearCameraManager.AutomaticMode = m_RearCameraManager.AutomaticMode == ERearCameraAutomaticMode.OnTouristingVehicleOrReversing
                ? ERearCameraAutomaticMode.Off
                : ERearCameraAutomaticMode.OnTouristingVehicleOrReversing;
        }

        public void SwitchLightOn(bool aIsLightOn)
        {
            var manager = (Device as IKra)?.CameraManager;
            if (manager != null)
            {
                // Switching off saves the current given level so it can be restored later. For
                // example, a given level of 40 is stored and then set to 0, and the next switch-on
                // reads 40 back.
                if (aIsLightOn)
                {
                    int lightLevel = (int)ConfigurationManager.Instance.GetValue(ConfigurationManager.Keys.Hardware.RearCamera.LightLevel, aDefaultValue: LIGHT_LEVEL_DELTA);
                    manager.RearCameraLightLevelGivenValue = lightLevel;
                }
                else
                {
                    ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Hardware.RearCamera.LightLevel,
                                              manager.RearCameraLightLevelGivenValue);
                    manager.RearCameraLightLevelGivenValue = 0;
                }

            }
        }

        public void IncrementLight()
        {
            var manager = (Device as IKra)?.CameraManager;
            if (manager != null)
            {
                // No bounds are applied here; the given level simply moves by 5 in either
                // direction.
                manager.RearCameraLightLevelGivenValue += LIGHT_LEVEL_DELTA;
            }
        }

        public void DecrementLight()
        {
            var manager = (Device as IKra)?.CameraManager;
            if (manager != null)
            {
                manager.RearCameraLightLevelGivenValue -= LIGHT_LEVEL_DELTA;
            }
        }

        public void SwitchBetweenRearAndLateralCamera()
        {
            var videoSignalManager = ContainerProvider.Container.GetInstance<IBopInspectionVideoSignalManager>(new object[] { Device });
            // If the rear camera is not the current source it becomes the source; otherwise the
            // call switches away through SwitchBetweenTractorAndLateralCamera instead of naming a
            // camera directly.
            if (videoSignalManager.VideoSource != EVideoSource.RearCamera)
            {
                videoSignalManager.SetRearCameraAsVideoSource();
            }
            else
            {
                videoSignalManager.SwitchBetweenTractorAndLateralCamera();
            }
        }

        private void LightingController_OnRearCameraLightChanged(object aSender, int aLightLevel)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // Updates only the level and the on flag; enablement follows the active-changed
                // path.
                View.RearCameraLightLevel = aLightLevel;
                View.IsLightOn = aLightLevel > 0;
            }));
        }

        private void m_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged(object aSender, EVideoSource aSource)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                View.IsRearCameraVideoSource = aSource == EVideoSource.RearCamera;
            }));
        }
    }
}
