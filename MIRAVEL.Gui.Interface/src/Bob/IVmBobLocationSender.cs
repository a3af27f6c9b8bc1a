/*
 * Location sender module with a command that takes the wanted on state.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobLocationSender : IVmBobBase
    {
        IViBobLocationSender View { get; set; }
        void SetLocationSender(bool aOn);
    }
}
