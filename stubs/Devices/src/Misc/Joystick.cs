// Stands in for the joystick control and joystick manager of the driver layer (IJoystickCtrl,
// IJoystickManager): no joystick is connected; the readers keep their settings and the modes switched to
// are the modes reported.
using System;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

namespace MIRAVEL.Devices.Stub
{
    public partial class Joystick
    {
        private EJoystickMasterMode m_MasterMode;
        private EJoystickLisyMode m_LisyMode;
        private EJoystickSensivityMode m_SensivityMode;

        public Joystick()
        {
            JoystickReaderCamera = new JoystickReader(); JoystickReaderKra = new JoystickReader(); JoystickReaderGamepad = new JoystickReader();
        }

        public IBP2Base Bp2Bob { get; private set; }

        public void SetBp2Bob(IBP2Base aBp2Bob) => Bp2Bob = aBp2Bob;

        public EJoystickMasterMode JoystickMasterMode
        {
            get => m_MasterMode;
            set { if (Dev.Set(ref m_MasterMode, value)) OnJoystickLisyModeChanged?.Invoke(m_MasterMode, m_LisyMode); }
        }

        public EJoystickLisyMode JoystickLisyMode
        {
            get => m_LisyMode;
            set { if (Dev.Set(ref m_LisyMode, value)) OnJoystickLisyModeChanged?.Invoke(m_MasterMode, m_LisyMode); }
        }

        public EJoystickSensivityMode JoystickSensivityMode
        {
            get => m_SensivityMode;
            set { if (Dev.Set(ref m_SensivityMode, value)) OnJoystickSenvsivityModeChanged?.Invoke(this, value); }
        }

        /// <summary>Steps the Lisy mode on by the given count, round through its values.</summary>
        public void SetNextJoystickLisyMode(int aValue)
        {
            var modes = (EJoystickLisyMode[])Enum.GetValues(typeof(EJoystickLisyMode));
            int i = Array.IndexOf(modes, m_LisyMode);
            JoystickLisyMode = modes[((i + aValue) % modes.Length + modes.Length) % modes.Length];
        }

        public void OpenJoystickConnectionCamera() => JoystickReaderCamera.Open();

        public void CloseJoystickConnectionCamera() => JoystickReaderCamera.Close();

        public void PauseJoystickConnectionCamera() => JoystickReaderCamera.Pause();

        public void ResumeJoystickConnectionCamera() => JoystickReaderCamera.Resume();
    }

    /// <summary>A reader whose joystick is never found: it keeps the chosen device and settings, and stays inactive.</summary>
    public partial class JoystickReader
    {
        public bool SetJoystick(Guid? aJoystickGuid, string aFriendlyName)
        {
            JoystickGuid = aJoystickGuid;
            return false;
        }

        public void SetJoystickStrategy(IJoystickStrategy aJoystickStrategy) => JoystickStrategy = aJoystickStrategy;
    }
}
