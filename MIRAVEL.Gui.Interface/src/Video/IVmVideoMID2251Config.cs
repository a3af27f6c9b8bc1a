/*
 * MID2251 view-model, extending the generic detail and input/norm view-models with device dialog
 * calls, AGC, brightness step and reset, and audio changes.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Funktionales Interface des ViewModel ViVideoDetailMID2251
    /// </summary>
    public interface IVmVideoMID2251Config : IVmVideoDetailDialog, IVmVideoInputNormConfig
    {
        void OnCallVideoResolutionDialogDS();

        void OnCallVideoInputDialogDS();

        void OnCallVideoNormDialogDS();

        void OnAGCChanged(bool aAGCOn);

        void OnIncreaseBrightness();

        void OnDecreaseBrightness();

        void OnResetBrightness();

        void OnAudioSettingChanged();

    }
}
