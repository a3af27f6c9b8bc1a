/*
 * Shows whether the cutter camera air shield is active; the flag is write-only.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCutterCamAirShield : IViBobBase
    {
        bool IsAirShieldActive { set; }
    }
}
