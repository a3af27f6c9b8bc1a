/*
 * Read-only status of an SDI video switch with two AD converters, main and lateral. Each side
 * reports hardware and firmware versions, a status flag and its detected input norm, next to
 * presence and power-good flags for the BB units.
 */
using MIRAVEL.Common.Interface.Video;

namespace MIRAVEL.Hardware.Interface.Video
{
    // status and version information of the SDI video switch and its AD converters
    public interface ISdiVideoSwitch_BluebirdConfig
    {
        /// <summary>
        /// This is the only method in the interface; every other member is a getter.
        /// </summary>
        void UpdateAdStatus();
        string CviVersion { get; }

        string HwVersionAdMain { get; }
        string FwVersionAdMain { get; }
        bool StatusOkAdMain { get; }
        EVideoNorm AdInputVideoNormMain { get; }

        string HwVersionAdLateral { get; }
        string FwVersionAdLateral { get; }
        bool StatusOkAdLateral { get; }
        EVideoNorm AdInputVideoNormLateral { get; }

        /// <summary>
        /// Can report any EVideoSwitchInput, including None (-1) and the k-prefixed inputs.
        /// </summary>
        EVideoSwitchInput CurrentSwitchInputObserver { get; }
        bool IsEthernetRxSelected { get; }

        bool AdMainPresent { get; }
        bool AdLateralPresent { get; }
        bool BBMainPresent { get; }
        bool BBLateralPresent { get; }
        bool BBMainPowerGood { get; }
        bool BBLateralPowerGood { get; }
    }
}
