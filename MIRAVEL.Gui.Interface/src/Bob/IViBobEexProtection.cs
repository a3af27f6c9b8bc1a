/*
 * Describes a base EEX protection view that takes only its view model, write-only.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobEexProtection : IViBobBase
    {
        IVmBobEexProtection ViewModel { set; }
    }
}
