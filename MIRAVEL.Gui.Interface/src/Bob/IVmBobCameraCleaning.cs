/*
 * Camera cleaning module with one flushing switch and two combined cleaning-and-wiping start
 * commands.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCameraCleaning : IVmBobBase
    {
        IViBobCameraCleaning View { get; set; }

        void OnSwitchFlushing();
        void OnStartBlowingAndWiping();
        void OnStartFlushingAndWiping();
    }
}
