/*
 * Module view model that only accepts its Eex protection state view.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobEexProtectionState : IVmBobBase
    {
        IViBobEexProtectionState View { set; }
    }
}
