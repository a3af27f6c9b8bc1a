/*
 * Links the Ai control view and declares a single start-stop command.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobAiControl : IVmBobBase
    {
        IViBobAiControl View { get; set; }
        void StartStopAiControl();
    }
}
