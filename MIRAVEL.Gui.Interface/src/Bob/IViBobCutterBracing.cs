/*
 * Describes the cutter bracing view: the braced state, enable flags for switching on, increasing
 * and decreasing, and the integer strength and float pressure are write-only; only the view model
 * is readable.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCutterBracing : IViBobBase
    {
        IVmBobCutterBracing ViewModel { get; set; }

        bool IsTractorBraced { set; }

        bool IsBracingOnEnabled { set; }

        bool IsIncreaseBracingEnabled { set; }

        bool IsDecreaseBracingEnabled { set; }

        int BracingStrength { set; }

        float BracingPressure { set; }
    }
}
