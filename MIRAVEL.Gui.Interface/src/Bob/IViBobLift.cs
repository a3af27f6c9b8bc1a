/*
 * Describes a lift view: its view model, the TraktorHubeinrichtungVorhanden flag, and the integer
 * lift height with its unit string.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobLift : IViBobBase
    {
        IVmBobLift ViewModelLift { get; set; }
        bool TraktorHubeinrichtungVorhanden { get; set; }
        int LiftHeight { get; set; }
        string LiftHeightUnit { get; set; }
    }
}
