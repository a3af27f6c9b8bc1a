/*
 * Told about camera device changes, it publishes newly created angle-setting strategies through an
 * event.
 */
using System;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IStrategySetCameraHeadPositionFactory
    {
        void OnCameraDeviceChanged(ECameraDevices aCameraDevice);

        event EventHandler<IStrategyToSetCameraAngles> OnStrategySetCameraHeadPositionCreated;
    }
}
