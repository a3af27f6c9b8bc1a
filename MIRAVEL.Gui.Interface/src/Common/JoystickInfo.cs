using System;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// A joystick found on the system, as the joystick selection lists show it.
    /// </summary>
    public class JoystickInfo
    {
        public string Name { get; set; }
        public Guid Guid { get; set; }
        public EJoystickDeviceType DeviceType { get; set; }
        public EJoystickType JoystickType { get; set; }

        /// <summary>
        /// Set when the joystick did not report its null position after it was opened.
        /// </summary>
        public bool ErrorNullPositionAfterOpen { get; set; }

        /// <summary>
        /// The selection lists show the name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
