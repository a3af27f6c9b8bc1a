/*
 * Runs a length-counter calibration as a state sequence: Init, Start, Confirm, then ValueChecked
 * or ValueError. In Init, UpdateView checks that the BOP device is a connected IBP2Base that
 * supports winch info and length-counter access, then caches those interfaces. OnStartCalibration
 * zeroes the counter and turns off the device's calibration. The user drives to the end and enters
 * a reference distance. OnSaveLcCalibration writes the ratio of reference to measured distance to
 * the winch, and a 500 ms timer polls until the read-back matches or the retry count runs out.
 * High accuracy is forced on while the page is visible and restored when it scrolls away.
 */
using System;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Ede.Device;

namespace MIRAVEL.Gui.Measurement
{
    public class VmLcCalibration : IVmLcCalibration, IVmCoLcCalibration
    {
        /// <summary>
        /// Refreshes only the displayed counter text; started in Init and stopped in
        /// OnScrollInvisibleComplete.
        /// </summary>
        readonly Timer m_UpdateLcTimer = new Timer();
        /// <summary>
        /// Configured in Init but started only after a calibration value has been written; it polls
        /// the read-back.
        /// </summary>
        readonly Timer m_CheckValueTimer = new Timer();

        /// <summary>
        /// Read by UpdateView to choose the instruction text and button states; advanced by the
        /// start, save and check steps.
        /// </summary>
        ELcCalibrationStates m_LcCalibrationState;
        /// <summary>
        /// Ratio of reference distance to measured LC1 from the last accepted save; the read-back
        /// value must match it.
        /// </summary>
        double m_CalibConst;
        /// <summary>
        /// Counts read-backs that did not match; reset to 0 on each save.
        /// </summary>
        int m_ValueCheckFailedCounter;
        IBP2Base m_Bp2;
        IMainWinchInfo m_WinchInfo;
        ILengthCounterWinch m_LengthCounterWinchData;
        /// <summary>
        /// Holds the user's high-accuracy setting while the page forces it on, so it can be
        /// restored on scroll-out.
        /// </summary>
        bool m_LcHighAccuracy;

        /// <summary>
        /// Because CheckValue tests the value before incrementing, ValueError comes on the 12th
        /// mismatching read: on the 11th the counter is 10 (10 &gt; 10 is false), and on the 12th
        /// it is 11.
        /// </summary>
        const int MAX_CHECKVALUECOUNTER = 10;
        /// <summary>
        /// The lower limit for the reference distance is this when LCUnit is metres and
        /// MINREFDIST_FT when it is feet.
        /// </summary>
        const double MINREFDIST_M = 10.0;
        const double MINREFDIST_FT = 35.0;

        /// <summary>
        /// Tolerance for comparing the read-back with the written constant, which avoids an exact
        /// double equality test.
        /// </summary>
        const double DOUBLE_EPSILON = 0.000001;
        
        #region IVmLcCalibration

        public ICoScrollableControl Controller { get; set; }

        /// <summary>
        /// Can be called again: the status handler is removed before it is added, and the state is
        /// reset to Init so UpdateView repeats the device checks.
        /// </summary>
        public void Init()
        {
            m_UpdateLcTimer.Interval = 200;
            m_UpdateLcTimer.Tick += M_UpdateLcTimer_Tick;
            m_UpdateLcTimer.Start();

            m_CheckValueTimer.Interval = 500;
            m_CheckValueTimer.Tick += CheckValueTimerOnTick;

            ServiceSystemData.OnStatusChanged -= ServiceSystemDataOnOnStatusChanged;
            ServiceSystemData.OnStatusChanged += ServiceSystemDataOnOnStatusChanged;

            View.LcUnit = ServiceSystemData.LCUnit;
            m_LcCalibrationState = ELcCalibrationStates.Init;

            UpdateView();
        }

        IServiceSystemData m_ServiceSystemData;

        IServiceSystemData ServiceSystemData
        {
            get
            {
                // Resolved from the container on first access and cached afterwards.
                return m_ServiceSystemData 
                       ?? (m_ServiceSystemData = MIRAVEL.Common.Interface.Container.ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData"));
            }
        }

        /// <summary>
        /// Each tick evaluates the read-back. A terminal state stops polling. Otherwise, if the
        /// last read has finished, the tick requests a fresh hardware read so a later tick sees the
        /// new value.
        /// </summary>
        void CheckValueTimerOnTick(object aSender, EventArgs aE)
        {
            CheckValue();

            if (m_LcCalibrationState == ELcCalibrationStates.ValueChecked || m_LcCalibrationState == ELcCalibrationStates.ValueError)
            {
                m_CheckValueTimer.Stop();
                // Undoes the disable set in OnStartCalibration once the result is known.
                m_LengthCounterWinchData.DisableLcCalibration = false;
            }
            else if (m_WinchInfo.InfoReady)
            {
                m_WinchInfo.UpdateInfoFromHardware();
            }
            UpdateView();
        }

        void ServiceSystemDataOnOnStatusChanged(object aSender, EventArgs aE)
        {
            UpdateView();
        }

        void M_UpdateLcTimer_Tick(object sender, EventArgs e)
        {
            // For example, LC1 = 12.345 shows as "12.35" followed by the unit text.
            View.LengthCounter = string.Format("{0:0.00}", ServiceSystemData.LC1) + ServiceSystemData.LCUnit;
        }

        /// <summary>
        /// The winch interface is null if the Init checks never passed; in that case there is no
        /// device calibration to re-enable.
        /// </summary>
        public void Close()
        {
            if (m_LengthCounterWinchData != null)
            {
                m_LengthCounterWinchData.DisableLcCalibration = false;
            }
            ServiceSystemData.OnStatusChanged -= ServiceSystemDataOnOnStatusChanged;
        }

        public IViLcCalibration View { get; set; }

        /// <summary>
        /// Restores the high-accuracy setting saved in Initialize and stops both timers.
        /// </summary>
        public void OnScrollInvisibleComplete()
        {
            Controller?.OnScrollInvisibleComplete();
            ServiceSystemData.LengthCounterHighAccuracy = m_LcHighAccuracy;
            m_UpdateLcTimer.Stop();
            m_CheckValueTimer.Stop();
        }

        public void OnScrollVisibleComplete()
        {
            Controller?.OnScrollVisibleComplete();
            Initialize();
        }

        /// <summary>
        /// The user's setting must be saved before it is overwritten with true, or scroll-out could
        /// not restore it.
        /// </summary>
        void Initialize()
        {
            View.ButtonConfirmEnable = false;
            m_LcHighAccuracy = ServiceSystemData.LengthCounterHighAccuracy;
            ServiceSystemData.LengthCounterHighAccuracy = true;
            UpdateView();
        }

        /// <summary>
        /// In Init, each failed check disables Start, shows the reason and returns early. Only when
        /// every check passes are the winch interfaces cached and Start enabled.
        /// </summary>
        void UpdateView()
        {
            switch (m_LcCalibrationState)
            {
                case ELcCalibrationStates.Init:
                    {
                        if (!(ServiceSystemData.BopDevice is IBP2Base))
                        {
                            View.ButtonStartEnable = false;
                            View.Instruction = resMessageText.LcCalibInvalidBp;
                            return;
                        }
                        m_Bp2 = ServiceSystemData.BopDevice as IBP2Base;
                        if (m_Bp2.DeviceStatus != EDeviceStatus.Connected)
                        {
                            View.ButtonStartEnable = false;
                            View.Instruction = resMessageText.LcCalibNoHwConnection;
                            return;
                        }
                        if (!m_Bp2.Implements<IWinchInfo>() || !m_Bp2.Implements<ILengthCounterWinch>())
                        {
                            View.ButtonStartEnable = false;
                            View.Instruction = resMessageText.LcCalibDeviceNotSupported;
                            return;
                        }

                        m_LengthCounterWinchData = m_Bp2.GetImplemented<ILengthCounterWinch>();
                        m_WinchInfo = m_Bp2.GetImplemented<IMainWinchInfo>();
                        m_WinchInfo.OnInfoReady += WinchInfoOnOnInfoReady;

                        if (!m_WinchInfo.IsLcCalibrationPossible)
                        {
                            View.ButtonStartEnable = false;
                            View.Instruction = resMessageText.LcCalibInvalidWinchOrOldFirmware;
                            return;
                        }

                        View.ButtonStartEnable = true;
                        View.Instruction = resMessageText.LcCalibPlaceAtBeginningAndPressStart;
                    }
                    break;
                case ELcCalibrationStates.Start:
                    View.ButtonConfirmEnable = true;
                    View.Instruction = resMessageText.LcCalibDriveToEndAndSave;
                    break;
                case ELcCalibrationStates.Confirm:
                    View.ButtonConfirmEnable = false;
                    View.Instruction = resMessageText.LcCalibPleaseWait;
                    break;
                case ELcCalibrationStates.ValueChecked:
                    View.Instruction = resMessageText.LcCalibValueSaved;
                    break;
                case ELcCalibrationStates.ValueError:
                    View.Instruction = resMessageText.LcCalibSaveFailed;
                    break;
            }
        }

        void WinchInfoOnOnInfoReady(object aSender, EventArgs aE)
        {
            
        }

        /// <summary>
        /// Nothing is evaluated while a hardware read is still pending, so those ticks do not count
        /// toward the failure limit.
        /// </summary>
        void CheckValue()
        {
            MIRAVELApplication.Instance?.Logger?.Info("LCCalibration: CheckValue");

            if (m_WinchInfo.InfoReady)
            {
                MIRAVELApplication.Instance?.Logger?.Info("LCCalibration: CheckValue m_CalibConst: " + m_CalibConst.ToString()+" m_WinchInfo.LcCalibrationValue: "+m_WinchInfo.LcCalibrationValue.ToString());

                // For example, with 1.05 written and 1.0500004 read back, the difference 4e-7 is
                // below the epsilon, so the value is accepted.
                if (Math.Abs(m_WinchInfo.LcCalibrationValue - m_CalibConst) < DOUBLE_EPSILON)
                {
                    m_LcCalibrationState = ELcCalibrationStates.ValueChecked;
                }
                else
                {
                    if (m_ValueCheckFailedCounter++ > MAX_CHECKVALUECOUNTER)
                    {
                        m_LcCalibrationState = ELcCalibrationStates.ValueError;
                    }
                }
            }
        }
        #endregion

        #region IVmLcCalibrationCtrl

        /// <summary>
        /// ResetDistance is called only when LC1 is not already within 0.001 of zero. If the reset
        /// fails, the state stays at Init and the failure message is left in place, because
        /// UpdateView is not called.
        /// </summary>
        public void OnStartCalibration()
        {
            if (Math.Abs(ServiceSystemData.LC1) > 0.001 && !ServiceSystemData.ResetDistance(0))
            {
                View.Instruction = resMessageText.LcCalibResetLcFailed;
                m_LcCalibrationState = ELcCalibrationStates.Init;
            }
            else
            {
                // Stays disabled during the drive; it is re-enabled when polling reaches a result
                // or when Close runs.
                m_LengthCounterWinchData.DisableLcCalibration = true;
                m_LcCalibrationState = ELcCalibrationStates.Start;
                UpdateView();
            }
        }

        public void OnRefDistanceValueChanged()
        {
            // Confirm is enabled only during the drive and only for a positive reference distance.
            if (m_LcCalibrationState == ELcCalibrationStates.Start && View.ReferenceDistance > 0)
            {
                View.ButtonConfirmEnable = true;
            }
            else
            {
                View.ButtonConfirmEnable = false;
            }
        }

        /// <summary>
        /// First rejects reference distances below the unit's minimum, then rejects ratios outside
        /// 0.8 to 1.2. For example, a 50 m reference with LC1 = 48 gives about 1.042 and is
        /// accepted; with LC1 = 40 it gives 1.25 and is rejected.
        /// </summary>
        public void OnSaveLcCalibration()
        {
            double value = View.ReferenceDistance;
            double minValue = MINREFDIST_M;
            if (ServiceSystemData.LCUnit == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.ELCUnit.LCUft)
            {
                minValue = MINREFDIST_FT;
            }

            if (value < minValue)
            {
                MessageDialog.Instance.ShowMessageBox(EDlgIcons.Error,
                    string.Format(resMessageText.LcCalibRefDisMustBeAtLeast, minValue, ServiceSystemData.LCUnit),
                    resMessageText.LcCalibError, EMessageDialogButtons.Ok);
            }
            else
            {  
                // Dividend nicht 0, ist oben bei validiert worden
                m_CalibConst = View.ReferenceDistance / ServiceSystemData.LC1;

                if (m_CalibConst > 1.2 || m_CalibConst < 0.8)
                {
                    MessageDialog.Instance.ShowMessageBox(EDlgIcons.Error,
                        string.Format(resMessageText.LcCalibDistDiffersFromReference, ServiceSystemData.LC1, value, ServiceSystemData.LCUnit),
                        resMessageText.LcCalibError, EMessageDialogButtons.Ok);
                }
                else
                {
                    // The write is followed at once by a read request, and the counter is reset
                    // before polling starts, so CheckValue compares against the newly stored
                    // value.
                    m_WinchInfo.SetLcCalibrationValue(m_CalibConst);
                    m_WinchInfo.UpdateInfoFromHardware();
                    m_ValueCheckFailedCounter = 0;
                    m_LcCalibrationState = ELcCalibrationStates.Confirm;
                    m_CheckValueTimer.Start();
                    UpdateView();
                }
            }
        }

        #endregion
    }
}
