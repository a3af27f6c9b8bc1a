/*
 * Describes an external winch control view with its view model and a readable and writable button
 * visibility flag.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobExternalWinchControl
        : IViBobBase
    {
        IVmBobExternalWinchControl ViewModelBobExternalWinchControl { get; set; }

        bool IsButtonVisible { get; set; }
    }
}
