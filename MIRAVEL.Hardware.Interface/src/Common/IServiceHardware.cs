namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// interface for ServiceHardware
    /// </summary>
    public interface IServiceHardware : IInitialize, ISynchronized
    {
        /// <summary>
        /// Bob device
        /// </summary>
        IHardwareDeviceBase ModelBob { get;  }

        /// <summary>
        /// Ede-Device
        /// </summary>
        IHardwareDeviceBase ModelEde { get; }

        /// <summary>
        /// call when the model is changed
        /// implementor must synchronize the method with the Windows-UI thread
        /// </summary>
        void OnDeviceChanged();

        /// <summary>
        /// call when the status of the model is changed
        /// implementor must synchronize the method with the Windows-UI thread
        /// </summary>
        void OnBobStatusChanged();

        /// <summary>
        /// call when the status of the model is changed
        /// implementor must synchronize the method with the Windows-UI thread
        /// </summary>
        void OnEdeStatusChanged();

        /// <summary>
        /// implementor don't re-attach to the model, he is already attached (this method is already called on the Windows-UI thread)
        /// </summary>
        void DropSubjectBob();

        /// <summary>
        /// implementor don't re-attach to the model, he is already attached (this method is already called on the Windows-UI thread)
        /// </summary>
        void DropSubjectEde();

        /// <summary>
        /// Remove all references from the subject
        /// </summary>
        void DropAllSubjects();
    }
}
