/*
 * View for the hydrostatic setting, holding its view model and one read-write flag.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViHydrostaticConfig
    {
        IVmHydrostaticConfig ViewModel { get; set; }
        bool UseHydrostatic { get; set; }
    }
}
