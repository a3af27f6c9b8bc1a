using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Externer Video. (nur für PaCMobi!)
    /// </summary>
    public interface IExternalVideo : IBP2DetailDevice, IBp2Feature
    {
        /// <summary>
        /// True while external video is active; this contract is meant only for PaCMobi.
        /// </summary>
        bool ExternalVideoActive { get; }

        /// <summary>
        /// The event argument carries the new active state.
        /// </summary>
        event EventHandler<bool> OnExternVideoChanged;
    }
}
