using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Camera flushing; while it is active, the device active command is sent repeatedly.
    /// </summary>
    public interface ICameraFlush : IBp2Feature, IBP2DetailDevice
    {
        #region Events
        /// <summary>
        /// Raised when IsActive changes.
        /// </summary>
        event IsActiveChangedEvent OnIsActiveChanged;
        #endregion

        /// <summary>
        /// Whether this instance is active.
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Starts sending the device active command.
        /// </summary>
        void Start();

        /// <summary>
        /// Stops sending the device active command.
        /// </summary>
        void Stop();
    }
}
