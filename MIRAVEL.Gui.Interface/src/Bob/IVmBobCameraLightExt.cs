/*
 * Declares a camera light extension view model with click commands for five lighting groups, two
 * Zsw outputs and several toggles. Its events notify listeners of light, camera, arrangement and
 * mirroring changes. Callers can also query availability, the camera device and mirroring state,
 * and fetch an EventArgsLightExt snapshot.
 */
using System;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCameraLightExt : IVmBobBase
    {
        event EventHandler<ETouchPanelControlsArrangement> OnCameraAndWinchControlsArrangementChanged;

        new IViBobCameraLightExt View { get; set; }

        event EventHandlerLightExt OnLightExtChanged;

        event EventHandlerCameraChanged OnCameraChanged;

        /// <summary>
        /// A plain EventHandler that carries no data beyond EventArgs.
        /// </summary>
        event EventHandler OnRotationAngleChangedHaveToMirrorLightExtentions;

        void OnClickLighting01();
        void OnClickLighting02();
        void OnClickLighting03();
        void OnClickLighting04();
        void OnClickLighting05();
        void OnClickZsw1();
        void OnClickZsw2();
        void OnClickToggleLighting1andLighting2();
        void OnClickToggleRadial();

        /// <summary>
        /// Availability is queried two ways: IsLightningExtAvailable as a method and
        /// IsLightning5Available as a property.
        /// </summary>
        bool IsLightningExtAvailable();
        bool IsLightning5Available { get; }

        bool IsAutomaticLedGroupControlAvailable { get; }

        void OnClickToggleAutomaticLedGroupControl();

        ECameraDevices CameraDevice { get; }
        bool IsTouchPanelMirrored { get; }
        bool IsRotationAngleHaveToMirrorLightExtentions();
        EventArgsLightExt GetEventArgsLightExt();
    }
}
