/*
 * View model for the milling screen that connects the view to the cutter motor of the board found
 * in the service system data. Motor starts pass through gates in this order: critical pressure,
 * tempomat on, an open confirmation dialog, and a confirmation that is due at the first start and
 * again after 30 s of motor standstill. That confirmation is tracked separately for foot-switch
 * starts and on-screen starts. Dialogs are queued to the UI thread with
 * SynchronizeControl.BeginInvoke, and a flag per dialog stops a second copy.
 * OnScrollVisibleComplete must run before OnScrollInvisibleComplete, which dereferences the timers
 * it creates.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Milling;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using resMilling= MIRAVEL.Gui.Milling.resMillingText;
using Timer = System.Timers.Timer;


namespace MIRAVEL.Gui.Milling
{
    public class VmMillingBase : IVmMillingBase, IVmCoMillingNanoMicroGator
    {
        /// <summary>
        /// Windows close message, posted to the start confirmation dialog when the foot switch is
        /// released.
        /// </summary>
        private const UInt32 WM_CLOSE = 0x0010;

        /// <summary>
        /// Finds a top-level window by caption alone; a zero class name matches any window class.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);
        [System.Runtime.InteropServices.DllImport("user32.Dll", EntryPoint = "PostMessage")]
        static extern int PostMessage(IntPtr hWnd, UInt32 msg, int wParam, int lParam);

        /// <summary>
        /// Speed percent kept across Deinit/Initialize and emergency stops and written back to the
        /// motor afterwards.
        /// </summary>
        private int m_SaveMillingMotorSpeedPercent;

        /// <summary>
        /// Each timer starts 30 s after the motor stops; when it elapses, the next start from that
        /// source asks for confirmation again.
        /// </summary>
        private Timer m_TimerMillingInactive;
        private Timer m_TimerMillingInactiveFootSwitch;
        private IPressureData m_PressureData;
        private ICutterMotorRotationData m_MillingData;

        /// <summary>
        /// True while the start confirmation dialog is open; SetMotorOnOff ignores requests then,
        /// except a foot-switch release, which closes the dialog.
        /// </summary>
        private bool m_StartMillingWarningDialogueIsShown;
        private bool m_IsDangerPressure;
        private bool m_DangerPressureDialogueIsShown;
        private bool m_TempomatDialogueIsShown;
        /// <summary>
        /// True means the next on-screen start must be confirmed; cleared when the user answers
        /// Yes.
        /// </summary>
        protected bool m_ShowWarningAtMillingStart = true;
        private bool m_ShowWarningAtMillingStartFootSwitch = true;

        /// <summary>
        /// Records how the last confirmed start was made, so only that source's inactivity timer is
        /// stopped when the motor reports active.
        /// </summary>
        private bool m_LastMillingStartWasWithFootSwitch;

        protected IViMillingBase View { get; set; }
        public ICoScrollableControl Controller { get; set; }

        /// <summary>
        /// Re-subscribes without duplication and builds fresh, disabled timers each time the screen
        /// becomes visible.
        /// </summary>
        public void OnScrollVisibleComplete()
        {
            if (Controller != null)
                Controller.OnScrollVisibleComplete();
            ServiceSystemData.MillingData.OnSystemCutterDataChanged -= OnServiceSystemCutterDataChanged;
            ServiceSystemData.MillingData.OnSystemCutterDataChanged += OnServiceSystemCutterDataChanged;

            View.MillingMotorActive = ServiceSystemData.MillingData.CutterMotorIsActive;
            m_TimerMillingInactive = new Timer(30000)
            {
                Enabled = false
            };
            m_TimerMillingInactive.Elapsed -= m_TimerMillingInactiveOnElapsed;
            m_TimerMillingInactive.Elapsed += m_TimerMillingInactiveOnElapsed;
            m_TimerMillingInactiveFootSwitch = new Timer(30000)
            {
                Enabled = false
            };
            m_TimerMillingInactiveFootSwitch.Elapsed -= m_TimerMillingInactiveFootSwitchOnElapsed;
            m_TimerMillingInactiveFootSwitch.Elapsed += m_TimerMillingInactiveFootSwitchOnElapsed;
            // Resetting both flags makes the first start after the screen appears ask for
            // confirmation.
            m_ShowWarningAtMillingStart = true;
            m_ShowWarningAtMillingStartFootSwitch = true;
            if (ServiceSystemData?.BopDevice is IBP2Base board)
            {
                m_PressureData = board.GetImplemented<IPressureData>();
                if (m_PressureData != null)
                {
                    m_PressureData.OnPressureDataChanged -= OnPressureDataChanged;
                    m_PressureData.OnPressureDataChanged += OnPressureDataChanged;
                }
            }
            // False when the board offers no pressure data.
            m_IsDangerPressure = m_PressureData?.PressureCriticalState == ECriticalStates.Critical;
        }

        /// <summary>
        /// Stops a running motor at once, then shows the notice asynchronously on the UI thread;
        /// the flag stays set while the box is open, because ShowMessageBox returns a result.
        /// </summary>
        private void OnPressureDataChanged(IPressureData aPressureData)
        {
            m_IsDangerPressure = aPressureData.PressureCriticalState == ECriticalStates.Critical;
            if (m_IsDangerPressure && MillingData.MotorActive && !m_DangerPressureDialogueIsShown)
            {
                MillingData.MotorActive = false;
                MIRAVELApplication.Instance.SynchronizeControl.BeginInvoke(new MethodInvoker(() =>
                {
                    m_DangerPressureDialogueIsShown = true;
                    MessageDialog.Instance.ShowMessageBox(EDlgIcons.Information, resMilling.MillingPressureCriticalStopMotor, resMilling.MillingPressureCriticalCaption, EMessageDialogButtons.Ok);
                    m_DangerPressureDialogueIsShown = false;
                }));
            }
        }

        /// <summary>
        /// Example: the motor stops at t=0 after a confirmed start; if it is not restarted by t=30
        /// s, the next start asks again. A restart at t=10 s disables the timer, and re-enabling it
        /// later counts from zero.
        /// </summary>
        private void m_TimerMillingInactiveOnElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            m_TimerMillingInactive.Enabled = false;
            m_ShowWarningAtMillingStart = true;
        }

        private void m_TimerMillingInactiveFootSwitchOnElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            m_TimerMillingInactiveFootSwitch.Enabled = false;
            m_ShowWarningAtMillingStartFootSwitch = true;
        }

        /// <summary>
        /// Each data type updates only its own view property; other types are ignored.
        /// </summary>
        private void OnServiceSystemCutterDataChanged(object aSender, ESystemData aDataType)
        {
            if (aDataType == ESystemData.CutterMotorRotation)
            {
                View.MillingMotorRotation = ServiceSystemData.MillingData.CutterMotorRotation;
                return;
            }
            if (aDataType == ESystemData.CutterMotorAmperagePercent)
            {
                View.MillingMotorAmperagePercent = ServiceSystemData.MillingData.CutterMotorAmperagePercent;
                return;
            }
            if (aDataType == ESystemData.CutterMotorIsActive)
            {
                View.MillingMotorActive = ServiceSystemData.MillingData.CutterMotorIsActive;
                // Stops only the inactivity timer of the source used for the last start.
                if (View.MillingMotorActive)
                {
                    if (m_LastMillingStartWasWithFootSwitch)
                    {
                        m_TimerMillingInactiveFootSwitch.Enabled = false;
                    }
                    else
                    {
                        m_TimerMillingInactive.Enabled = false;
                    }
                }
                else if (!View.MillingMotorActive)
                {
                    // A timer is armed only while its warning is suppressed and it is not already
                    // counting, so one stop can arm both timers.
                    if (!m_TimerMillingInactive.Enabled && !m_ShowWarningAtMillingStart)
                    {
                        m_TimerMillingInactive.Enabled = true;
                    }
                    if (!m_TimerMillingInactiveFootSwitch.Enabled && !m_ShowWarningAtMillingStartFootSwitch)
                    {
                        m_TimerMillingInactiveFootSwitch.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Undoes OnScrollVisibleComplete; the timers are disabled but kept.
        /// </summary>
        public virtual void OnScrollInvisibleComplete()
        {
            if (Controller != null)
                Controller.OnScrollInvisibleComplete();
            ServiceSystemData.MillingData.OnSystemCutterDataChanged -= OnServiceSystemCutterDataChanged;
            m_TimerMillingInactive.Enabled = false;
            m_TimerMillingInactive.Elapsed -= m_TimerMillingInactiveOnElapsed;
            m_TimerMillingInactiveFootSwitch.Enabled = false;
            m_TimerMillingInactiveFootSwitch.Elapsed -= m_TimerMillingInactiveFootSwitchOnElapsed;
            if (m_PressureData != null)
            {
                m_PressureData.OnPressureDataChanged -= OnPressureDataChanged;
            }
        }

        /// <summary>
        /// Switches the motor off if milling data exists and never refuses the close.
        /// </summary>
        public bool Closing()
        {
            if (MillingData != null)
                MillingData.MotorActive = false;
            return true;
        }

        /// <summary>
        /// Toggles the motor as an on-screen request; the MillingData getter has filled
        /// m_MillingData before it is read.
        /// </summary>
        public void SwitchMotorOnOff()
        {
            if (MillingData == null)
                return;

            SetMotorOnOff(m_MillingData.MotorActive == false, false);
        }

        /// <summary>
        /// The pressure and tempomat gates apply only when switching on, so switching off is never
        /// blocked by them. Example: pressing the foot switch for the first time queues the
        /// confirmation; releasing it while the dialog is open posts WM_CLOSE and returns, so the
        /// release does not change the motor.
        /// </summary>
        public virtual void SetMotorOnOff(bool aActive, bool aIsFootSwitch)
        {
            if (MillingData == null)
                return;

            if (aActive)
            {
                if (CheckCriticalPressure())
                    return;
                if (CheckTempomatOn())
                    return;
            }
            if (aActive == false && m_StartMillingWarningDialogueIsShown && aIsFootSwitch) // Wenn Fußschalter aus, Dialog schließen
            {
                // The confirmation dialog uses UseCaseMillingButtonOn as its caption, so the
                // window is found by that text.
                System.IntPtr button = FindWindowByCaption(IntPtr.Zero, resMilling.UseCaseMillingButtonOn);
                // A zero handle means no window with that caption exists, and processing
                // continues.
                if (button.ToInt32() != 0)
                {
                    PostMessage(button, WM_CLOSE, 0, 0);
                    return;
                }
            }
            if (m_StartMillingWarningDialogueIsShown)
                return;
            if (CheckMotorInactivity(aActive, aIsFootSwitch))
                return;
            m_LastMillingStartWasWithFootSwitch = aIsFootSwitch;
            MillingData.MotorActive = aActive;
        }

        /// <summary>
        /// Returns true, blocking the start, if the tempomat notice is already open or the tempomat
        /// is on.
        /// </summary>
        private bool CheckTempomatOn()
        {
            if (m_TempomatDialogueIsShown)
                return true;
            if (ServiceSystemData.Tempomat.TempomatOn)
            {
                MIRAVELApplication.Instance.SynchronizeControl.BeginInvoke(new MethodInvoker(() =>
                {
                    m_TempomatDialogueIsShown = true;
                    MessageDialog.Instance.ShowMessageBox(EDlgIcons.Information, resMilling.MillingTempomatOnStartMotor, resMilling.MillingTempomatOnCaption, EMessageDialogButtons.Ok);
                    m_TempomatDialogueIsShown = false;
                }));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true whenever a confirmation is due, so the caller leaves the motor unchanged
        /// and the dialog callback decides. A running motor is stopped first. On Yes, that source's
        /// warning is cleared and pressure and tempomat are checked again, because they may have
        /// changed while the dialog was open. MotorActive then becomes true only if both checks
        /// pass.
        /// </summary>
        private bool CheckMotorInactivity(bool aActive, bool aIsFootSwitch)
        {
            var showWarningAtMillingStart = aIsFootSwitch ? m_ShowWarningAtMillingStartFootSwitch : m_ShowWarningAtMillingStart;
            if (aActive & showWarningAtMillingStart)
            {
                if (MillingData.MotorActive)
                {
                    MillingData.MotorActive = false;
                }
                MIRAVELApplication.Instance.SynchronizeControl.BeginInvoke(new MethodInvoker(() =>
                {
                    m_StartMillingWarningDialogueIsShown = true;
                    if (MessageDialog.Instance.ShowMessageBox(EDlgIcons.Information, resMilling.UseCaseMillingQuestionMillingOn, resMilling.UseCaseMillingButtonOn, EMessageDialogButtons.YesNo) == EDialogResult.Yes)
                    {
                        if (aIsFootSwitch)
                        {
                            m_ShowWarningAtMillingStartFootSwitch = false;
                        }
                        else
                        {
                            m_ShowWarningAtMillingStart = false;
                        }

                        var enable = CheckCriticalPressure() == false;
                        if (enable)
                        {
                            enable = CheckTempomatOn() == false;
                        }
                        if (enable)
                        {
                            m_LastMillingStartWasWithFootSwitch = aIsFootSwitch;
                        }
                        MillingData.MotorActive = enable;
                    }
                    m_StartMillingWarningDialogueIsShown = false;
                }));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Blocks a start only while the motor is off and pressure is critical; a running motor is
        /// handled by OnPressureDataChanged instead.
        /// </summary>
        private bool CheckCriticalPressure()
        {
            if (m_DangerPressureDialogueIsShown)
                return true;
            if (!MillingData.MotorActive && m_IsDangerPressure)
            {
                MIRAVELApplication.Instance.SynchronizeControl.BeginInvoke(new MethodInvoker(() =>
                {
                    m_DangerPressureDialogueIsShown = true;
                    MessageDialog.Instance.ShowMessageBox(EDlgIcons.Information, resMilling.MillingPressureCriticalStartMotor, resMilling.MillingPressureCriticalCaption, EMessageDialogButtons.Ok);
                    m_DangerPressureDialogueIsShown = false;
                }));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Resolved from the container by name on first access and cached afterwards.
        /// </summary>
        protected IServiceSystemData ServiceSystemData=> m_ServiceSystemData ?? (m_ServiceSystemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData"));
        private IServiceSystemData m_ServiceSystemData;

        /// <summary>
        /// Stays null, and is asked again on each access, while the board is not an IBP2Base; once
        /// found, it is cached.
        /// </summary>
        private ICutterMotorData MillingData
        {
            get
            {
                if (m_MillingData == null)
                {
                    var _Board = ServiceSystemData?.BopDevice as IBP2Base;
                    if (_Board != null)
                        m_MillingData = _Board.GetImplemented<ICutterMotorRotationData>();
                }

                return m_MillingData;
            }
        }

        
        /// <summary>
        /// Writes the saved speed to the motor before the zero check. On the first call 0 is
        /// written, and the view minimum is only stored for later restores. Controls are enabled
        /// only when the board is not in emergency stop.
        /// </summary>
        public virtual void Initialize()
        {
            var _Board = ServiceSystemData?.BopDevice as IBP2Base;
            if (_Board != null)
            {
                m_MillingData = _Board.GetImplemented<ICutterMotorRotationData>();
                if (m_MillingData != null)
                {
                    m_MillingData.OnCutterRotationSpeedChanged -= OnCutterRotationSpeedChanged;
                    m_MillingData.OnCutterRotationSpeedChanged += OnCutterRotationSpeedChanged;
                    m_MillingData.CutterMotorSpeedPercent = m_SaveMillingMotorSpeedPercent;
                }
                _Board.OnEmergencyStop += OnEmergencyStop;

                if (m_SaveMillingMotorSpeedPercent == 0)
                    m_SaveMillingMotorSpeedPercent = View.MillingMotorRotationProcentMin;

                if (_Board.EmergencyStop == false) View.EnableControls();
            }

            View?.Initialize();
        }

        /// <summary>
        /// Stores the current speed so the next Initialize can restore it.
        /// </summary>
        public void Deinit()
        {
            var _Board = ServiceSystemData?.BopDevice as IBP2Base;
            if (_Board != null)
            {
                _Board.OnEmergencyStop -= OnEmergencyStop;
            }
            if (m_MillingData != null)
                m_SaveMillingMotorSpeedPercent = m_MillingData.CutterMotorSpeedPercent;
        }


        private void OnCutterRotationSpeedChanged(object aSender, int aValue)
        {
            View.MillingMotorRotation = aValue;
        }

        /// <summary>
        /// Also used when the emergency stop is released. With no IBP2Base board, the else branch
        /// runs and enables the controls.
        /// </summary>
        private void OnEmergencyStop(object aSender, EventArgs aE)
        {
            IBP2Base _Board = ServiceSystemData?.BopDevice as IBP2Base;
            if (_Board != null && _Board.EmergencyStop)
            {
                View.DisableControls();
                if (m_MillingData != null)
                    m_SaveMillingMotorSpeedPercent = m_MillingData.CutterMotorSpeedPercent;
            }
            else
            {
                View.EnableControls();
                if (m_MillingData != null)
                    m_MillingData.CutterMotorSpeedPercent = m_SaveMillingMotorSpeedPercent;
            }
        }

        /// <summary>
        /// These members read the field, not the MillingData getter, so they return defaults until
        /// the milling data has been fetched.
        /// </summary>
        public int MaxMotorRotation => m_MillingData?.MaxMotorRotation ?? 0;
        public int MinMotorRotation => m_MillingData?.MinMotorRotation ?? 0;

        public int CutterMotorSpeedPercent
        {
            get => m_MillingData?.CutterMotorSpeedPercent ?? 0;
            set
            {
                if (m_MillingData != null)
                    m_MillingData.CutterMotorSpeedPercent = value;
            }
        }

        public bool MotorActive
        {
            get => m_MillingData?.MotorActive ?? false;
            set
            {
                if (m_MillingData != null)
                    m_MillingData.MotorActive = value;
            }
        }
    }
}
