/*
 * Binds the joystick sensitivity settings held by the shared JoystickManager to a view. The public
 * properties pass reads and writes straight through to that manager, so the view model keeps no
 * copy of its own. RefreshView works out the cutter type from the device and uses it to hide the
 * feature, or to pick captions and whether the tractor-speed control is visible. The manager's
 * mode-changed event and the device's electric-push availability event keep the view current after
 * that first setup.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobJoystickSensivity : VmBobBase<IViBobJoystickSensivity>, IVmBobJoystickSensivity
    {
        /// <summary>
        /// JoystickManager.Instance is one shared object, so every instance of this view model
        /// reads and writes the same sensitivity settings.
        /// </summary>
        private readonly IJoystickManager m_JoystickManager = JoystickManager.Instance;

        public VmBobJoystickSensivity()
        {
            // Subscribed in the constructor, not in RegisterCustomEvents, so mode changes reach
            // this view model whether or not a device is set.
            m_JoystickManager.OnJoystickSenvsivityModeChanged += OnJoystickSenvsivityModeChanged;
        }

        private void OnJoystickSenvsivityModeChanged(object? aSender, EJoystickSensivityMode aJoystickSensivityMode)
        {
            SetJoystickSensivityValuesInView();
        }

        protected override void AfterSetDevice(IBop? aDevice)
        {
        }

        protected override void RefreshView()
        {
            InitView(GetCutterType());
        }

        private ECutterType GetCutterType()
        {
            // Falls back to ECutterType.None when the device is not an IBP2Base or has no cutter
            // manager, and InitView then marks the feature unavailable.
            return (Device as IBP2Base)?.CutterManager?.CutterType ?? ECutterType.None;
        }

        /// <summary>
        /// Method to initialize the view properly for the cutter type
        /// </summary>
        /// <param name="aCutterType">Type of the cutter</param>
        public void InitView(ECutterType aCutterType)
        {
            // For example, None sets JoystickFunctionSensivityAvailable to false and returns,
            // leaving values and captions in the view untouched.
            bool lIsAvailable = aCutterType != ECutterType.None;

            View.JoystickFunctionSensivityAvailable = lIsAvailable;

            if (lIsAvailable)
            {
                // The six values go through BeginInvoke, while the mode and caption settings below
                // are written to the view directly.
                SetJoystickSensivityValuesInView();
                View.JoystickSensivityMode = m_JoystickManager.JoystickSensivityMode;

                if (aCutterType == ECutterType.MicroGator)
                {
                    // MicroGator always shows the tractor-speed control, whatever the
                    // electric-push state.
                    View.SetTractorSpeedVisible(aVisible: true);
                    View.SetCaptionTractorSpeed(resMessageText.JoystickSensivityCaptionMicroGatorTractor);
                    View.SetCaptionRotate(resMessageText.JoystickSensivityCaptionMicroGatorRotate);
                    View.SetCaptionUpDown(resMessageText.JoystickSensivityCaptionMicroGatorUpDown);
                }
                else
                {
                    // For other cutter types the control follows electric-push availability, and
                    // OnElectricPushAvailableChanged updates it later when that changes.
                    View.SetTractorSpeedVisible(ElectricPushAvailable);
                    View.SetCaptionTractorSpeed(resMessageText.JoystickSensivityCaptionNanoGatorTractor);
                    View.SetCaptionRotate(resMessageText.JoystickSensivityCaptionNanoGatorRotate);
                    View.SetCaptionUpDown(resMessageText.JoystickSensivityCaptionNanoGatorUpDown);
                }
            }
        }

        protected override void RegisterCustomEvents()
        {
            if (Device is IBP2Base lBP2Base)
            {
                // GetImplemented can return null here, which the check below handles, and a device
                // without electric push then gets no handler.
                var lElectricPush = lBP2Base.GetImplemented<IElectricPush>();
                if (lElectricPush != null)
                {
                    lElectricPush.OnElectricPushAvailableChanged += OnElectricPushAvailableChanged;
                }
            }
        }

        protected override void UnregisterCustomEvents()
        {
            if (Device is IBP2Base lBP2Base)
            {
                // Looks the feature up again from Device, so detaching only works if Device still
                // returns the same electric-push object it had at registration.
                var lElectricPush = lBP2Base.GetImplemented<IElectricPush>();
                if (lElectricPush != null)
                {
                    lElectricPush.OnElectricPushAvailableChanged -= OnElectricPushAvailableChanged;
                }
            }
        }


        protected override void DeinitializeView()
        {
        }

        private void OnElectricPushAvailableChanged(object? aSender, bool aValue)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                View.SetTractorSpeedVisible(aValue);
            }));
        }

        public EJoystickSensivityMode JoystickSensivityMode
        {
            get => m_JoystickManager.JoystickSensivityMode;
            set => m_JoystickManager.JoystickSensivityMode = value;
        }

        /// <summary>
        /// Comparing with true turns every null case, a non-BP2 device or no electric-push feature,
        /// into false.
        /// </summary>
        public bool ElectricPushAvailable => (Device as IBP2Base)?.GetImplemented<IElectricPush>()?.ElectricPushAvailable == true;

        /// <summary>
        /// This property and the five after it do no range check; values go to the manager
        /// unchanged, split into milling-on and milling-off sets for tractor speed, rotate and
        /// up/down.
        /// </summary>
        public int JoystickSensivityTractorSpeedMillingOn
        {
            get => m_JoystickManager.JoystickSensivityTractorSpeedMillingOn;
            set => m_JoystickManager.JoystickSensivityTractorSpeedMillingOn = value;
        }

        public int JoystickSensivityRotateMillingOn
        {
            get => m_JoystickManager.JoystickSensivityRotateMillingOn;
            set => m_JoystickManager.JoystickSensivityRotateMillingOn = value;
        }

        public int JoystickSensivityUpDownMillingOn
        {
            get => m_JoystickManager.JoystickSensivityUpDownMillingOn;
            set => m_JoystickManager.JoystickSensivityUpDownMillingOn = value;
        }

        public int JoystickSensivityTractorSpeedMillingOff
        {
            get => m_JoystickManager.JoystickSensivityTractorSpeedMillingOff;
            set => m_JoystickManager.JoystickSensivityTractorSpeedMillingOff = value;
        }

        public int JoystickSensivityRotateMillingOff
        {
            get => m_JoystickManager.JoystickSensivityRotateMillingOff;
            set => m_JoystickManager.JoystickSensivityRotateMillingOff = value;
        }

        public int JoystickSensivityUpDownMillingOff
        {
            get => m_JoystickManager.JoystickSensivityUpDownMillingOff;
            set => m_JoystickManager.JoystickSensivityUpDownMillingOff = value;
        }

        private void SetJoystickSensivityValuesInView()
        {
            // The manager is read when the delegate runs, so the view gets whatever values it
            // holds at that moment.
            BeginInvoke(new MethodInvoker(delegate
            {
                View.JoystickSensivityTractorSpeedMillingOn = m_JoystickManager.JoystickSensivityTractorSpeedMillingOn;
                View.JoystickSensivityRotateMillingOn = m_JoystickManager.JoystickSensivityRotateMillingOn;
                View.JoystickSensivityUpDownMillingOn = m_JoystickManager.JoystickSensivityUpDownMillingOn;
                View.JoystickSensivityTractorSpeedMillingOff = m_JoystickManager.JoystickSensivityTractorSpeedMillingOff;
                View.JoystickSensivityRotateMillingOff = m_JoystickManager.JoystickSensivityRotateMillingOff;
                View.JoystickSensivityUpDownMillingOff = m_JoystickManager.JoystickSensivityUpDownMillingOff;
            }));
        }
    }
}
