/*
 * Manages the rear, observer, inspection and front cameras of a device. For lighting it keeps a
 * settable given value and a read-only actual level, and it raises change events for each camera's
 * light. It also reports active and available flags, the inspection camera temperature together
 * with an emergency event, and the state of automatic light control and lighting shutdown.
 * Observer shutter and focus are adjusted in single steps.
 */
using System;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IBp2CameraManager
    {
        event EventHandler<int> OnRearCameraLightChanged;

        event EventHandler<int> OnObserverCameraLightChanged;

        event EventHandler<int> OnInspectionCameraLightChanged;

        /// <summary>
        /// This event uses the Common integer delegate rather than EventHandler&lt;int&gt; like the
        /// other light events, so its handlers need a different signature.
        /// </summary>
        event Common.IntegerValueChangedEvent OnFrontCameraLightChanged;

        event EventHandler<Boolean> OnIsObserverCameraActiveChanged;

        event EventHandler<Boolean> OnIsInspectionCameraActiveChanged;

        event EventHandler<Boolean> OnIsRearCameraActiveChanged;

        event EventHandler<Boolean> OnInspectionCameraTemperatureEmergency;

        event EventHandler<int> OnInspectionCameraTemperatureChanged;

        event EventHandler<bool> OnAutomaticLightControlEnabledChanged;

        event EventHandler<bool> OnIsLightingShutdownChanged;

        event Common.AvailabilityChangedEvent OnIsRearCameraAvailableChanged;

        event Common.IsActiveChangedEvent OnIsFrontCameraActiveChanged;

        int RearCameraActualLightLevel { get; }

        int RearCameraLightLevelGivenValue { get; set; }

        int ObserverCameraActualLightLevel { get; }

        int ObserverCameraLightLevelGivenValue { get; set; }

        int InspectionCameraLightLevelGivenValue { get; set; }

        int InspectionCameraActualLightLevel { get; }

        bool IsObserverCameraActive { get; }

        bool IsInspectionCameraActive { get; }

        /// <summary>
        /// Unlike the observer and inspection flags, the rear and front active flags can be set.
        /// </summary>
        bool IsRearCameraActive { get; set; }
        
        bool IsFrontCameraActive { get; set; }

        int InspectionCameraTemperatue { get; }

        bool IsAutomaticLightControlEnabled { get; set; }

        bool IsLightingShutdown {get; }

        bool IsRearCameraAvailable { get; }

        bool IsIntegratedFrontCamera { get; }

        bool IsFrontCameraAvailable { get; }

        int FrontCameraLightLevelGivenValue { get; set; }

        void SetUprightPicture();

        /// <summary>
        /// These availability flags match the shutter and focus step methods below.
        /// </summary>
        bool IsObserverCameraFocusAvailable { get; }

        bool IsObserverCameraShutterAvailable { get; }

        ECameraDevices InspectionCameraDevice { get; }

        ECameraDevices ObserverCameraDevice { get; }

        bool IsObserverCameraAvailable { get; }
        
        void DecreaseObserverCameraShutter();

        void IncreaseObserverCameraShutter();

        /// <summary>
        /// Returns the shutter to its default instead of moving it one step.
        /// </summary>
        void SetObserverCameraShutterDefault();

        void IncreaseObserverCameraFocus();

        void DecreaseObserverCameraFocus();
    }
}
