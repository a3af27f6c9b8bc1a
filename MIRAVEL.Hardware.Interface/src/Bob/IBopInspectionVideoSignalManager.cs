using System;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Switches the video signal that the winch passes on.
    /// </summary>
    public interface IBopInspectionVideoSignalManager
    {
        /// <summary>
        /// Alters the winch's video source between lateral and tractor camera.
        /// </summary>
        void SwitchBetweenTractorAndLateralCamera();

        /// <summary>
        /// Returns where the winch gets its signal from.
        /// </summary>
        EVideoSource VideoSource { get; }

        /// <summary>
        /// Override to instruct the winch should use the lateral camera video signal.
        /// </summary>
        void SetInspectionCameraAsVideoSource();

        /// <summary>
        /// Override to instruct the winch should use the observer camera video signal.
        /// </summary>
        void SetObserverCameraAsVideoSource();

        /// <summary>
        /// Override to instruct the winch should use the rear camera video signal.
        /// </summary>
        void SetRearCameraAsVideoSource();
    }
    /// <summary>
    /// Read side of the winch video source.
    /// </summary>
    public interface IBopInspectionVideoSignalMonitor
    {
        /// <summary>
        /// Triggers when the video source of the winch changes.
        /// </summary>
        event EventHandler<EVideoSource> OnInspectionVideoSourceChanged;

        /// <summary>
        /// Return the current video source of the winch. This is either tractor or lateral camera.
        /// </summary>
        EVideoSource InspectionVideoSource { get; }
    }
}
