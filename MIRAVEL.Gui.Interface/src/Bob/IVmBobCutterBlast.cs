/*
 * Cutter blast module with its view and one blast switch command.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCutterBlast : IVmBobBase
    {
        IViBobCutterBlast View { get; set; }

        void SwitchBlast();
    }
}
