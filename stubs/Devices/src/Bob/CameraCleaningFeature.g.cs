// Stands in for the crawler's camera cleaning of the driver layer (see CameraCleaningFeature.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Hardware.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Bob.CameraCleaning;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class CameraCleaningFeature : ICameraCleaningManager
    {
        public int FlushDuration { get; set; }
        public event CameraCleaningMethodActivityChanged OnCleaningActivityChanged;
        public event AvailableCameraCleaningMethodsChanged OnAvailableCleaningMethodsChanged;
        public event IsActiveChangedEvent OnWiperActiveChanged;
    }
}
