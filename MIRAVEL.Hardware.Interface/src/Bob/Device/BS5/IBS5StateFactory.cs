/*
 * Creates TvInspection, WaitingForDpsAnswer and Dps states, each bound to the given IBS5.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BS5
{
    public interface IBS5StateFactory
    {
        IBS5State CreateStateTvInspection(IBS5 aBs5);

        IBS5State CreateStateWaitingForDpsAnswer(IBS5 aBs5);

        IBS5State CreateStateDps(IBS5 aBs5);
    }
}
