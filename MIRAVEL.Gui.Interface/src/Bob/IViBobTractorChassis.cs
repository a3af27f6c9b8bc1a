/*
 * Describes a tractor chassis view that combines the base, driver-info and tractor contracts.
 * Location sender, ATC and Tempomat pop-up sub-views are read-only, while TraktorLenken, Tempomat,
 * drive-info and steering values are write-only. IViBobTractor arrives both directly and through
 * IViBobDriverInfoTractor, and C# merges these into one member.
 */
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobTractorChassis : IViBobBase, IViBobDriverInfoTractor, IViBobTractor
    {
        IViBobLocationSender ViewBobLocationSender { get; }

        IViBobAtc ViewBobAtc { get; }

        bool TraktorLenkenVisible { set; }

        bool TraktorLenkenOn { set; }

        bool TempomatVisible { set; }

        bool DriveInfoTraktorVisible { set; }

        EDriveInfoTraktorImage DriveInfoTraktorImage { set; }

        bool TractorSteeringEnabled { set; }

        IViConfigTempomat TempomatPopUp { get; }

        /// <summary>
        /// These three Tempomat members repeat those of IViBobTempomat without inheriting that
        /// interface.
        /// </summary>
        bool IsLisyTempomat { set; }

        bool IsTempomatActive { set; }

        ETempomatState TempomatState { set; }
    }
}
