using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Automatischer Kamerasprung: while an automatic mode is set, the rear camera of the control unit is
    /// switched on as soon as the tractor drives backwards, and off again when it stops reversing, if it was
    /// this manager that switched it on. The modes that name a stopped recording switch only while no film
    /// is being recorded. One manager serves the whole program (the screens share its mode).
    /// </summary>
    public class RearCameraAutomaticManager : IRearCameraAutomaticManager
    {
        private ERearCameraAutomaticMode m_AutomaticMode;
        private IBP2Base m_Device;
        private IKraData m_KraData;
        private bool m_IsSwitchedOnByAutomatic;

        public event EventHandler OnAutomaticModeChanged;

        public ERearCameraAutomaticMode AutomaticMode
        {
            get { return m_AutomaticMode; }
            set
            {
                if (m_AutomaticMode == value)
                {
                    return;
                }
                m_AutomaticMode = value;
                ApplyDriveDirection();
                OnAutomaticModeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public IBop Device
        {
            set
            {
                if (m_KraData != null)
                {
                    m_KraData.OnMotorDriveDirectionChanged -= KraData_OnMotorDriveDirectionChanged;
                }
                m_Device = value as IBP2Base;
                m_KraData = m_Device?.GetImplemented<IKraData>();
                m_IsSwitchedOnByAutomatic = false;
                if (m_KraData != null)
                {
                    m_KraData.OnMotorDriveDirectionChanged += KraData_OnMotorDriveDirectionChanged;
                }
                ApplyDriveDirection();
            }
        }

        private void KraData_OnMotorDriveDirectionChanged(EMotorDriveDirection aDirection)
        {
            ApplyDriveDirection();
        }

        private void ApplyDriveDirection()
        {
            IBp2CameraManager cameraManager = m_Device?.CameraManager;
            if (m_AutomaticMode == ERearCameraAutomaticMode.Off)
            {
                // Switched off, the camera stays as it is and is the user's again.
                m_IsSwitchedOnByAutomatic = false;
                return;
            }
            if (m_KraData == null || cameraManager == null || !cameraManager.IsRearCameraAvailable)
            {
                return;
            }

            bool switchOn = m_KraData.MotorDriveDirection == EMotorDriveDirection.Backwards;
            if (switchOn && (m_AutomaticMode == ERearCameraAutomaticMode.OnlyOnStoppedRecordingAndReversing || m_AutomaticMode == ERearCameraAutomaticMode.ReverseGearAndRecordingStop))
            {
                IRecorder recorder = ContainerProvider.GetInstance<IVideoMachine>("VideoMachine")?.Recorder;
                switchOn = recorder == null || recorder.State != EVideoState.Record;
            }

            if (switchOn && !cameraManager.IsRearCameraActive)
            {
                cameraManager.IsRearCameraActive = true;
                m_IsSwitchedOnByAutomatic = true;
            }
            else if (!switchOn && m_IsSwitchedOnByAutomatic)
            {
                cameraManager.IsRearCameraActive = false;
                m_IsSwitchedOnByAutomatic = false;
            }
        }
    }
}
