/*
 * Brightness view model paired with IViDisplayBrightness, which receives each new brightness as an
 * int.
 */
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmDisplayBrightness
    {
        IViDisplayBrightness View { get; set; }

        void Initialize();

        void OnBrightnessChange(int aBrightness);
    }
}
