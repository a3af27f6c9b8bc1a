/*
 * Atc module view model; OnClickATC takes the requested on or off state.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobAtc : IVmBobBase
    {
        void OnClickATC(bool aAtcOn);

        IViBobAtc View { get; set; }
    }
}
