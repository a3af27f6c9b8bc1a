/*
 * Shows air pressure as a float with a unit string, plus a write-only view model.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobMicroGatorAir : IViBobBase
    {
        float Pressure { set; }

        string Unit { set; }

        IVmBobMicroGatorAir ViewModel { set; }
    }
}
