/*
 * Extends the device status with winch video, lighting shutdown, Lisy tractor lighting, push rod
 * and cruise control stop values; lighting shutdown has its own change event.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IGetDataDeviceStateExt : IGetDataDeviceState
    {
        event EventHandler<bool> OnLightingShutdownActiveChanged;

        bool IsLateralWinchProvidingHDVideo { get; }

        bool LightingShutdownActive { get; }

        int LisyTractorCameraLightingGivenValue { get; }

        int LisyTractorActualLightingLevel { get; }

        bool PullLisyPushRodActive { get; }

        EVideoSignalWinch VideoCameraSignalWinch { get; }

        bool CruiseControlStopState { get; }
    }
}
