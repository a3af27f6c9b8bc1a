// Stands in for the crawler's managers of the driver layer: the camera manager (inspection, front, rear and
// observer camera), the cutter manager (no cutter module attached), the automatic lift control and the
// monitor of the inspection video source.
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Devices.Stub
{
    public partial class CameraManager
    {
        private readonly BobMachine m_Machine;

        public CameraManager(BobMachine aMachine)
        {
            m_Machine = aMachine;
            InspectionCameraDevice = aMachine.CameraDevice; IsInspectionCameraActive = true;
            aMachine.OnCameraLightChanged += (s, e) => OnInspectionCameraLightChanged?.Invoke(this, aMachine.CameraLight);
            aMachine.OnTemperatureChanged += (s, e) => OnInspectionCameraTemperatureChanged?.Invoke(this, aMachine.Temperature);
        }

        /// <summary>The inspection camera's light is the crawler's lighting level.</summary>
        public int InspectionCameraLightLevelGivenValue { get => m_Machine.CameraLightGivenValue; set => m_Machine.CameraLight = value; }

        public int InspectionCameraActualLightLevel => m_Machine.CameraLight;

        public int InspectionCameraTemperatue => m_Machine.Temperature;

        public void SetUprightPicture() => m_Machine.SetUprightPicture();
    }

    public partial class CutterManager
    {
        public CutterManager() { CutterModule = ECutterModule.NotAvailable; CutterMotorRotationFrequencyUnit = "rpm"; }

        public void SwitchCutter(bool aSwitchOn, ICuttingWorkflow aCallingWorkflow) => IsCutterActive = aSwitchOn && IsCuttingEnabled;

        public void IncreaseCuttingSpeed() => GivenCuttingSpeed = System.Math.Min(100, GivenCuttingSpeed + 10);

        public void DecreaseCuttingSpeed() => GivenCuttingSpeed = System.Math.Max(0, GivenCuttingSpeed - 10);
    }

    public partial class AutomaticLiftCtrl { }

    public partial class InspectionVideoSignalMonitor
    {
        public InspectionVideoSignalMonitor() { InspectionVideoSource = EVideoSource.InspectionCamera; }
    }
}
