/*
 * Turns soft-joystick presses into camera rotation and pan speed commands for a device that
 * implements IAspecta. Left and right send a fixed 100 in the second argument, negative for left.
 * Up and down send 75 when fast or 30 when slow in the first argument, negative for up. Releasing
 * sends 0, 0.
 */
using MIRAVEL.Gui.Interface.SoftJoystick;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Softjoystick
{
    internal class VmCameraSoftJoystick : IVmCameraSoftJoystick
    {
        private const int SOFTJOYSTICK_SENSITIVITY_FAST = 75;
        private const int SOFTJOYSTICK_SENSITIVITY_SLOW = 30;
        private const int SOFTJOYSTICK_SENSITIVITY = 100;
        private IBP2Base m_Bop;

        /// <summary>
        /// Any other device is ignored and leaves a previously stored one in place; with none
        /// stored, the null-conditional calls skip every command.
        /// </summary>
        public void Init(IBop aBop)
        {
            var lBop = aBop as IAspecta;
            if (lBop != null)
            {
                m_Bop = lBop;
            }
        }

        public void OnLeftClickSoftJoystick()
        {
            m_Bop?.SetCamRotPanSpeed(0, -(SOFTJOYSTICK_SENSITIVITY));
        }

        public void OnRightClickSoftJoystick()
        {
            m_Bop?.SetCamRotPanSpeed(0, SOFTJOYSTICK_SENSITIVITY);
        }

        public void OnUpClickSoftJoystick(bool aIsFast)
        {
            var lSensitivity = aIsFast ? SOFTJOYSTICK_SENSITIVITY_FAST : SOFTJOYSTICK_SENSITIVITY_SLOW;
            m_Bop?.SetCamRotPanSpeed(-(lSensitivity), 0);
        }

        public void OnDownClickSoftJoystick(bool aIsFast)
        {
            var lSensitivity = aIsFast ? SOFTJOYSTICK_SENSITIVITY_FAST : SOFTJOYSTICK_SENSITIVITY_SLOW;
            m_Bop?.SetCamRotPanSpeed(lSensitivity, 0);
        }

        public void OnMouseOrFingerUp()
        {
            m_Bop?.SetCamRotPanSpeed(0, 0);
        }
    }
}
