/*
 * Module view model that only accepts its motor winding temperature view.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCutterMotorWindingTemperature : IVmBobBase
    {
        IViBobCutterMotorWindingTemperature View { set; }
    }
}
