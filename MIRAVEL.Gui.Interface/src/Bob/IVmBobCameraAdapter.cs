/*
 * Camera adapter module view model with a single raft-connected switch command.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCameraAdapter : IVmBobBase
    {
        IViBobCameraAdapter View { get; set; }

        void SwitchRaftConnected();
    }
}
