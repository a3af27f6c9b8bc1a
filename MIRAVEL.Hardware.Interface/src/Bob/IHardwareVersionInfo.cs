/*
 * Gathers version data of attached modules on top of camera revision and KRA version info.
 * Revisions are strings, and firmware versions are ints for lateral winch, Lisy, lift and
 * extension kit.
 */
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface für erweitere Versionsinformation. Daten von anderen Modulen.
    /// </summary>
    public interface IHardwareVersionInfo : IBp2Feature, IBpCameraRevision, IBpKraVersionInfo
    {   
        /// <summary>
        /// Main winch and cutter have only a revision string here and no firmware version.
        /// </summary>
        string WinchRevision { get; }

        string LateralWinchRevision { get; }

        int LateralWinchFirmwareVersion { get; }

        string LisyRevision { get; }

        int LisyFirmwareVersion { get; }

        string LiftRevision { get; }

        int LiftFirmwareVersion { get; }

        int ExtensionKitFirmwareVersion { get; }

        string ExtensionKitRevision { get; }

        string CutterRevision { get; }
    }
}
