/*
 * Module view model that only accepts its CamAirShield view.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCutterCamAirShield : IVmBobBase
    {
        IViBobCutterCamAirShield View { set; }
    }
}
