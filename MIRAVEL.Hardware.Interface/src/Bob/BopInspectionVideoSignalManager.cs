using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Switches the video signal that the LISY winch passes on, for one control unit: the lateral camera
    /// (the inspection camera) or the tractor's signal, which shows the observer camera, or the rear camera
    /// while that is on. The current source is what the unit's video signal monitor reports; a unit that is
    /// no BP2 unit has no such switch.
    /// </summary>
    public class BopInspectionVideoSignalManager : IBopInspectionVideoSignalManager
    {
        private readonly IBP2Base m_Device;

        public BopInspectionVideoSignalManager(IBop aDevice)
        {
            m_Device = aDevice as IBP2Base;
        }

        public EVideoSource VideoSource
        {
            get { return (m_Device as IKra)?.BopInspectionVideoSignalMonitor?.InspectionVideoSource ?? EVideoSource.InspectionCamera; }
        }

        /// <summary>
        /// From the lateral camera to the tractor's camera, from any tractor camera back to the lateral camera.
        /// </summary>
        public void SwitchBetweenTractorAndLateralCamera()
        {
            if (VideoSource == EVideoSource.InspectionCamera)
            {
                SetObserverCameraAsVideoSource();
            }
            else
            {
                SetInspectionCameraAsVideoSource();
            }
        }

        public void SetInspectionCameraAsVideoSource()
        {
            m_Device?.EnqueueExecuteCommon(EExecuteCommonCommand.LisySwitchToLateralCamera);
        }

        /// <summary>
        /// The tractor's signal without the rear camera.
        /// </summary>
        public void SetObserverCameraAsVideoSource()
        {
            IBp2CameraManager cameraManager = m_Device?.CameraManager;
            if (cameraManager != null && cameraManager.IsRearCameraActive)
            {
                cameraManager.IsRearCameraActive = false;
            }
            m_Device?.EnqueueExecuteCommon(EExecuteCommonCommand.LisySwitchToObserverCamera);
        }

        /// <summary>
        /// The tractor's signal with the rear camera switched on.
        /// </summary>
        public void SetRearCameraAsVideoSource()
        {
            IBp2CameraManager cameraManager = m_Device?.CameraManager;
            if (cameraManager != null && !cameraManager.IsRearCameraActive)
            {
                cameraManager.IsRearCameraActive = true;
            }
            m_Device?.EnqueueExecuteCommon(EExecuteCommonCommand.LisySwitchToObserverCamera);
        }
    }
}
