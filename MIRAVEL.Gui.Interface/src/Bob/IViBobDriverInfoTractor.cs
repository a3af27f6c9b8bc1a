/*
 * Extends the tractor view with driver-info controls: brake, brake-plus and holding-current
 * on-states are readable, the holding current value is write-only, and the reverse-drive button
 * has readable visibility and a write-only on-state.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobDriverInfoTractor : IViBobTractor
    {
        bool BrakeTractorOn { get; set; }

        bool BrakePlusTractorOn { get; set; }

        bool HoldingCurrentOn { get; set; }

        int HoldingCurrent { set; }

        bool ButtonActiveReverseDriveVisible { get; set; }

        bool ActiveReverseDriveOn { set; }
    }
}
