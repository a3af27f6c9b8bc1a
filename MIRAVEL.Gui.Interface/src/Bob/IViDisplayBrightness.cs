/*
 * Declares the brightness view, paired with IVmDisplayBrightness through ViewModel and View.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViDisplayBrightness
    {
        IVmDisplayBrightness ViewModel { get; set; }

        bool Visible { get; set; }
        int BrightnessValue { get; set; }
    }
}
