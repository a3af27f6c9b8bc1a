/*
 * Describes a location sender view with its view model, visibility flag and on-state, all readable
 * and writable.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobLocationSender : IViBobBase
    {
        IVmBobLocationSender ViewModeLocationSender { get; set; }
        bool LocationSenderVisible { get; set; }
        bool LocationSender { get; set; }
    }
}
