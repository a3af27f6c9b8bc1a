/*
 * Extends IViBobCameraBase with lighting state; three flags are write-only, so the view model can
 * set them but not read them back.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViCameraLighting : IViBobCameraBase
    {
        bool AutomaticLightControlInProcess { get; set; }

        bool IsTemperatureEmergencyBlinkingEnabled { set; }

        bool IsAutomaticLightControlActivationVisible { set; }

        bool IsAutomatedLightControlDisabled { set; }
    }
}
