/*
 * Adds focus-related visibility switches to the shared IViBobCameraBase camera view contract.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViCameraFocus : IViBobCameraBase
    {
        bool FocusVisible { get; set; }
        bool AutoFocusAutomaticVisible { get; set; }
        bool AutoFocusOnOffVisible { get; set; }
        bool SaveFocusVisible { get; set; }
    }
}
