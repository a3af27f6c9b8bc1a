/*
 * Takes setter and On-handler calls that match IViMiniLiteProConfig: enabling and choosing camera,
 * Kra and gamepad joysticks, a null-position action for each, and the BP control form wanted flag,
 * monitor and arrangement. Two mouse restrictor members take a monitor index, one of them
 * returning a bool.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Bob.Device.MiniLitePro
{
    public interface IVmMiniLiteProConfig
    {
        void SetUseJoystickCamera(bool aUseJoystick);
        void SetUseJoystickKra(bool aUseJoystick);
        void SetUseJoystickGamepad(bool aUseGamepad);
        void SetJoystickCamera(JoystickInfo aJoystickInfo);
        void SetJoystickKra(JoystickInfo aJoystickInfo);
        void SetJoystickGamepad(JoystickInfo aJoystickInfo);
        void OnClickJoystickCameraNullPosition();
        void OnClickJoystickKraNullPosition();
        void OnClickJoystickGamepadNullPosition();
        void OnBpControlFormWantedChecked(bool aChecked);
        void OnBpControlFormMonitorChanged(int aMonitor);
        void OnBpControlFormCameraAndWinchArragementChanged(ETouchPanelControlsArrangement aCameraAndWinchControlsArrangement);
        void MouseRestrictorSetSelectedMonitorIsForMouseClosed(int aSelectedMonitor, bool aIsForMouseClosed);
        bool IsSelectedMonitorUsedFromApplication(int aSelectedMonitor);

    }
}
