/*
 * Extends IViEdeDetailDialog with joystick selection for camera, Kra and gamepad, each with a
 * current JoystickInfo and an active flag, plus BP control form settings for wanted state, monitor
 * and touch panel arrangement. The two device lists are write-only, while most other members can
 * be read back. SynchronizingObject supplies an ISynchronizeInvoke for running calls on the view's
 * thread.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using System.Collections.Generic;
using System.ComponentModel;

namespace MIRAVEL.Gui.Interface.Bob.Device.MiniLitePro
{
    public interface IViMiniLiteProConfig : IViEdeDetailDialog
    {
        ISynchronizeInvoke SynchronizingObject { get; }
        IList<JoystickInfo> Devices {set;}
        IList<JoystickInfo> DevicesGamepad {set;}
        JoystickInfo CurrentJoystickCamera { get; set; }
        JoystickInfo CurrentJoystickKra { get; set; }
        JoystickInfo CurrentJoystickGamepad { get; set; }
        bool JoystickCameraActive { get; set; }
        bool JoystickKraActive { get; set; }
        bool JoystickGamepadActive { get; set; }
        bool JoystickKraVisible { get; set; }
        bool JoystickGamepadVisible { get; set; }

        ELengthCounterImage JoystickKraIconAndTextInConfigDialog { set;get; }

        string DeviceName { set; }

        bool BpControlFormConfigVisible { get; set; }

        bool BpControlFormWanted { get; set; }
        int MonitorCount { get; set; }
        int MonitorForBpControlForm { get; set; }

        ETouchPanelControlsArrangement TouchPanelCameraAndWinchControlsArrangement { get; set; }

        IViExternalWinchDisplay ExternalWinchDisplayView { get; }
        bool IsExternWinchDisplayControlVisible {set;get;}

        void MouseRestrictorSetMonitorIsRestricted(bool aValue);
    }
}
