/*
 * Describes an extended camera lighting view: it holds its view model, reads and writes visibility
 * flags for five lighting channels, and reads and writes the on-states of two Zws outputs.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCameraLightExt : IViBobBase
    {
        IVmBobCameraLightExt ViewModelCameraLightExt { get; set; }
        bool ZwsVisible { get; set; }
        bool Lighting01Visible { get; set; }
        bool Lighting02Visible { get; set; }
        bool Lighting03Visible { get; set; }
        bool Lighting04Visible { get; set; }
        bool Lighting05Visible { get; set; }

        /// <summary>
        /// All five on-states arrive in one call, in channel order 01 to 05, so every update must
        /// supply the complete set.
        /// </summary>
        void SetLightingStatus(
            bool aLighting01On,
            bool aLighting02On,
            bool aLighting03On,
            bool aLighting04On,
            bool aLighting05On);

        bool Zws1On { get; set; }
        bool Zws2On { get; set; }
        /// <summary>
        /// Write-only: the view receives this flag but cannot report it back.
        /// </summary>
        bool IsSupplementaryLightingEnabled { set; }

        bool IsAutomaticLedGroupControlActivationVisible { set; }
        bool IsAutomaticLedGroupControlOn { set; }
    }
}
