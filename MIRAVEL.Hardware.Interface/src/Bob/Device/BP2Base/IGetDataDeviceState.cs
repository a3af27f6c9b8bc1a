/*
 * Status values read from the device, built on the received-data packet interface. They cover
 * camera light values, the automatic diameter measurement result and status, the construction
 * identifier, protection and emergency flags, video and location sender availability, shield
 * errors and the shutdown request. Only rear camera availability has a change event, so every
 * other value is read as a property.
 */
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Common.Interface.Hardware;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IGetDataDeviceState : IGetDataPacketInReceivedDataBp2, IHardwareInfoReady
    {
        event Common.AvailabilityChangedEvent OnRearCameraAvailableChanged;

        double AutoDiameterResult { get; }

        EAutoMeasurementStatus AutoMeasurementDiameterStatus { get; }

        bool AutomaticLightControlInProcess { get; }

        int CameraLight { get; }

        int CameraLightGivenValue { get; }

        EConstructionIdentifier ConstructionIdentifier { get; }

        bool EexProtection { get; }

        bool EexStatus { get; }

        bool EmergencyStop { get; }

        bool HD_Video { get; }

        bool LocationSenderAvailable { get; }

        bool LocationSender512HzAvailable { get; }

        bool RearCameraAvailable { get; }

        bool ShieldErrorDeimos { get; }

        bool ShieldErrorLisy { get; }

        bool ShieldErrorTractor { get; }

        bool ShutdownRequest { get; }
    }   
}
