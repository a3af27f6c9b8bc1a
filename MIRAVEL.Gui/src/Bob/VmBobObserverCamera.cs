/*
 * Binds an observer camera's lighting, focus, shutter and video-source state to a view, and
 * forwards the view's commands to the device's camera manager. AfterSetDevice caches the device as
 * IKra and its IBP2Base camera manager. RefreshView, event registration and the commands then all
 * read those two cached references, and each one shows defaults or does nothing when a reference
 * is null. Change events from the manager and the inspection video signal monitor are passed to
 * the view through BeginInvoke. The light on/off toggle writes the current level to configuration
 * before switching off, and reads it back when switching on.
 */
using System.Windows.Forms;
using MIRAVEL.Common;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobObserverCamera :
        VmBobBase<IViBobObserverCamera>,
        IVmBobObserverCamera
    {
        /// <summary>
        /// Step size for IncrementLight and DecrementLight; for example, a given value of 20
        /// becomes 25 or 15. This class applies no clamping.
        /// </summary>
        private const int DELTA_LIGHT = 5;
        /// <summary>
        /// Holds the device cast to IKra, or null when the device does not implement it. When it is
        /// null, the video-source indicator stays false and no monitor event is subscribed.
        /// </summary>
        private IKra m_Kra;

        private IBp2CameraManager Bp2CameraManager { get; set; }

        /// <summary>
        /// Both casts yield null instead of throwing when the device lacks the interface, so every
        /// later use has to check for null.
        /// </summary>
        protected override void AfterSetDevice(IBop aDevice)
        {
            m_Kra = aDevice as IKra;
            Bp2CameraManager = (this.Device as IBP2Base)?.CameraManager;
        }

        protected override void RefreshView()
        {
            RefreshLighting();
            View.CameraName = (Bp2CameraManager?.ObserverCameraDevice).GetText();
            View.IsFocusVisible = Bp2CameraManager?.IsObserverCameraFocusAvailable ?? false;
            View.IsShutterVisible = Bp2CameraManager?.IsObserverCameraShutterAvailable ?? false;
            // Focus and shutter are shown when supported but enabled only while the camera is
            // active. The active-changed handler keeps these flags in step afterwards.
            View.IsFocusEnabled = Bp2CameraManager?.IsObserverCameraActive ?? false;
            View.IsShutterEnabled = Bp2CameraManager?.IsObserverCameraActive ?? false;
        }

        private void RefreshLighting()
        {
            // This is a lifted comparison: with no manager, null > 0 evaluates to false, so the
            // light shows as off.
            View.IsLightOn = Bp2CameraManager?.ObserverCameraActualLightLevel > 0;
            View.LightLevel = Bp2CameraManager?.ObserverCameraActualLightLevel ?? 0;
            // Lighting is always visible, while focus and shutter visibility depend on what the
            // manager reports.
            View.IsLightVisible = true;
            View.IsLightingEnabled = Bp2CameraManager?.IsObserverCameraActive ?? false;
            if (m_Kra != null && m_Kra.BopInspectionVideoSignalMonitor != null)
            {
                View.IsObserverCameraVideoSource = m_Kra.BopInspectionVideoSignalMonitor.InspectionVideoSource == EVideoSource.ObserverCamera;
            }
            else
            {
                View.IsObserverCameraVideoSource = false;
            }
        }

        /// <summary>
        /// Unregister tests the same conditions, so every handler added here is removed there as
        /// long as the cached references have not changed in between.
        /// </summary>
        protected override void RegisterCustomEvents()
        {
            if (Bp2CameraManager != null)
            {
                Bp2CameraManager.OnObserverCameraLightChanged += Bp2CameraManager_OnObserverCameraLightChanged;
                Bp2CameraManager.OnIsObserverCameraActiveChanged += Bp2CameraManager_OnIsObserverCameraActiveChanged;
            }

            if (m_Kra != null && m_Kra.BopInspectionVideoSignalMonitor != null)
            {
                m_Kra.BopInspectionVideoSignalMonitor.OnInspectionVideoSourceChanged += m_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged;
            }
        }

        protected override void UnregisterCustomEvents()
        {
            if (Bp2CameraManager != null)
            {
                Bp2CameraManager.OnObserverCameraLightChanged -= Bp2CameraManager_OnObserverCameraLightChanged;
                Bp2CameraManager.OnIsObserverCameraActiveChanged -= Bp2CameraManager_OnIsObserverCameraActiveChanged;
            }

            if (m_Kra != null && m_Kra.BopInspectionVideoSignalMonitor != null)
            {
                m_Kra.BopInspectionVideoSignalMonitor.OnInspectionVideoSourceChanged -= m_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged;
            }
        }

        /// <summary>
        /// Only the level and the on flag are updated here; whether lighting is enabled follows the
        /// active-changed event instead.
        /// </summary>
        private void Bp2CameraManager_OnObserverCameraLightChanged(object aSender, int aLightLevel)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                View.LightLevel = aLightLevel;
                View.IsLightOn = aLightLevel > 0;
            }));
        }

        private void Bp2CameraManager_OnIsObserverCameraActiveChanged(object aSender, bool aIsActive)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                View.IsLightingEnabled = aIsActive;
                View.IsFocusEnabled = aIsActive;
                View.IsShutterEnabled = aIsActive;
            }));
        }

        private void m_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged(object aSender, EVideoSource aSource)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                View.IsObserverCameraVideoSource = aSource == EVideoSource.ObserverCamera;
            }));
        }

        /// <summary>
        /// Clears the view's reference back to this view model before dropping this class's own
        /// reference to the view.
        /// </summary>
        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelObserverCamera = null;
                View = null;
            }
        }

        public bool IsObserverCameraAvailable => Bp2CameraManager?.IsObserverCameraAvailable ?? false;

        public void DecrementLight()
        {
            ChangeLighting(-DELTA_LIGHT);
        }

        /// <summary>
        /// The property is read once into a local, so the null check and the update use the same
        /// manager. The += reads the requested (given) level, not the actual one, and writes it
        /// back plus the delta.
        /// </summary>
        private void ChangeLighting(int aDelta)
        {
            var manager = Bp2CameraManager;
            if (manager != null)
            {
                manager.ObserverCameraLightLevelGivenValue += aDelta;
            }
        }

        public void IncrementLight()
        {
            ChangeLighting(DELTA_LIGHT);
        }

        /// <summary>
        /// The toggle decides on the given level, not the actual level. For example, with a given
        /// level of 30, a click stores 30 and sets 0, and the next click reads 30 back. If nothing
        /// has been stored yet, the level falls back to 50.
        /// </summary>
        public void OnClickObserverCameraLightOnOff()
        {
            if (Bp2CameraManager != null)
            {
                if (Bp2CameraManager.ObserverCameraLightLevelGivenValue == 0)
                {
                    int lightLevel = (int)ConfigurationManager.Instance.GetValue(ConfigurationManager.Keys.Hardware.ObserverCamera.LightLevel, aDefaultValue: 50);
                    Bp2CameraManager.ObserverCameraLightLevelGivenValue = lightLevel;
                }
                else
                {
                    ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Hardware.ObserverCamera.LightLevel,
                    Bp2CameraManager.ObserverCameraLightLevelGivenValue);
                    Bp2CameraManager.ObserverCameraLightLevelGivenValue = 0;
                }
            }
        }

        public void SetFocusPlus()
        {
            Bp2CameraManager?.IncreaseObserverCameraFocus();
        }

        public void SetFocusMinus()
        {
            Bp2CameraManager?.DecreaseObserverCameraFocus();
        }

        public void SwitchBetweenObserverAndLateralCamera()
        {
            // Resolves the manager from the container on each call, with Device as a constructor
            // argument. Any source other than the observer camera switches to the observer camera;
            // otherwise the inspection camera becomes the source.
            var videoSignalManager = ContainerProvider.Container.GetInstance<IBopInspectionVideoSignalManager>(new object[] { Device });
            if (videoSignalManager.VideoSource != EVideoSource.ObserverCamera)
            {
                videoSignalManager.SetObserverCameraAsVideoSource();
            }
            else
            {
                videoSignalManager.SetInspectionCameraAsVideoSource();
            }
        }

        public void DecreaseShutter()
        {
            Bp2CameraManager?.DecreaseObserverCameraShutter();
        }

        public void IncreaseShutter()
        {
            Bp2CameraManager?.IncreaseObserverCameraShutter();
        }

        public void SetShutterDefault()
        {
            Bp2CameraManager?.SetObserverCameraShutterDefault();
        }
    }
}
