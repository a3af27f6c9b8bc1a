/*
 * Declares an extension kit's contract: a mode flag, two device enums and a change event, on top
 * of the BP2 feature, detail and readiness interfaces.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface eines Erweiterungssatzes. 
    /// </summary>
    public interface IExtentionKit : IBp2Feature, IBP2DetailDevice, IHardwareInfoReady
    {
        bool ExtentionModus { get; }

        /// <summary>
        /// EExtensionKitDevice here and EExtensionKitDevices below are different enum types, so
        /// they cannot be swapped for each other.
        /// </summary>
        EExtensionKitDevice ExtensionDevice { get; }

        EExtensionKitDevices ExtensionKitDevice { get; }

        event ExtentionKitChangedEventHandler OnExtentionKitChangedEventHandler;
    }
}
