/*
 * Connects a video switch device, reached through EdeMachine cast to three hardware interfaces, to
 * a configuration view, reached through View cast to IViCviConfig. Initialize creates a one-second
 * refresh timer once, fills the view with converter and board details, and then shows video norms
 * and routing. The switch methods send their command to the device and then read the routing back
 * into the view. EnableStatusUpdate starts or stops the periodic refresh, but only after
 * Initialize has created the timer.
 */
using System.Timers;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.Video
{
    public class VmCviConfig : IVmEdeDetailDialog, IVmCviConfig
    {
        /// <summary>
        /// Stays null until Initialize runs, so EnableStatusUpdate has no effect before that.
        /// </summary>
        private Timer m_UpdateTimer;
        /// <summary>
        /// Resolved from the container when the object is built; it is read only for
        /// ActiveObserver.
        /// </summary>
        private readonly IVideoDevices m_VideoDevices = ContainerProvider.GetInstance<IVideoDevices>("VideoDevices");

        public IHardwareDeviceBase EdeMachine { get; set; }

        public IViEdeDetailDialog View { get; set; }

        private IViCviConfig ViewCviConfig => View as IViCviConfig;

        /// <summary>
        /// These as-casts give null when EdeMachine lacks the interface, and any member call
        /// through them then throws NullReferenceException.
        /// </summary>
        private ISdiVideoSwitch_BluebirdConfig CviSdiVideoSwitch_BluebirdConfig => EdeMachine as ISdiVideoSwitch_BluebirdConfig;

        private IVideoSwitchInputSelect CviVideoSwitchInputSelect => EdeMachine as IVideoSwitchInputSelect;

        private IVideoSwitch CviVideoSwitch => EdeMachine as IVideoSwitch;

        /// <summary>
        /// Switches the hardware first and then picks the signal on that input; the final refresh
        /// shows what the device reports rather than the requested values.
        /// </summary>
        public void SwitchMainVideoTo(EVideoInput aVideoInput, EVideoSwitchInput aVideoSwitchInput)
        {
            CviVideoSwitch.SwitchTo(aVideoSwitchInput);
            SelectVideoSignal(aVideoSwitchInput, aVideoInput);
            UpdateVideoStatus();
        }

        /// <summary>
        /// Selects the video signal on the main input for kMainInput, on the lateral input otherwise.
        /// </summary>
        private void SelectVideoSignal(EVideoSwitchInput aVideoSwitchInput, EVideoInput aVideoInput)
        {
            // Any value other than kMainInput, kEthernetRxInput included, goes to the lateral
            // selector.
            if (aVideoSwitchInput == EVideoSwitchInput.kMainInput)
            {
                CviVideoSwitchInputSelect.SelectVideoSignalMain(aVideoInput);
            }
            else
            {
                CviVideoSwitchInputSelect.SelectVideoSignalLateral(aVideoInput);
            }
        }

        /// <summary>
        /// Switch the main input of the CVI-Bluebird to panoramo
        /// </summary>
        public void SwitchToPanoramo()
        {
            // The refresh that follows takes the main-source case from whatever input the switch
            // reports afterwards.
            CviVideoSwitchInputSelect.SwitchMainInputToEthernetRx();
            UpdateVideoStatus();
        }

        public void SwitchObserverVideoTo(EVideoInput aVideoInput)
        {
            // The observer choice goes to the signal that the observer switch input shows.
            SelectVideoSignal(CviSdiVideoSwitch_BluebirdConfig.CurrentSwitchInputObserver, aVideoInput);
            UpdateVideoStatus();
        }

        /// <summary>
        /// Write-only; a value set before Initialize is dropped, not stored for later.
        /// </summary>
        public bool EnableStatusUpdate
        {
            set
            {
                if (m_UpdateTimer != null)
                {
                    m_UpdateTimer.Enabled = value;
                }                    
            }
        }

        public void Initialize()
        {
            // Guards against a second timer and a second Elapsed subscription on repeated calls; a
            // new Timer starts disabled until EnableStatusUpdate is set to true.
            if (m_UpdateTimer == null)
            {
                m_UpdateTimer = new Timer();
                m_UpdateTimer.Interval = 1000;
                m_UpdateTimer.Elapsed += UpdateTimerOnElapsed;
            }

            // These values are set only here, so the timer refresh does not update them.
            ViewCviConfig.EnableObserverVideo = m_VideoDevices.ActiveObserver;
            ViewCviConfig.CviVersion = CviSdiVideoSwitch_BluebirdConfig.CviVersion;
            // The boolean converter status is shown as the text "Ok" or "not Ok".
            ViewCviConfig.AdStatusMain = CviSdiVideoSwitch_BluebirdConfig.StatusOkAdMain ? "Ok" : "not Ok";
            ViewCviConfig.FwVersionAdMain = CviSdiVideoSwitch_BluebirdConfig.FwVersionAdMain;
            ViewCviConfig.HwVersionAdMain = CviSdiVideoSwitch_BluebirdConfig.HwVersionAdMain;
            ViewCviConfig.AdStatusLateral = CviSdiVideoSwitch_BluebirdConfig.StatusOkAdLateral ? "Ok" : "not Ok";
            ViewCviConfig.FwVersionAdLateral = CviSdiVideoSwitch_BluebirdConfig.FwVersionAdLateral;
            ViewCviConfig.HwVersionAdLateral = CviSdiVideoSwitch_BluebirdConfig.HwVersionAdLateral;
            ViewCviConfig.AdConverterMainPresent = CviSdiVideoSwitch_BluebirdConfig.AdMainPresent;
            ViewCviConfig.AdConverterLateralPresent = CviSdiVideoSwitch_BluebirdConfig.AdLateralPresent;
            ViewCviConfig.Bluebird1Present = CviSdiVideoSwitch_BluebirdConfig.BBMainPresent;
            ViewCviConfig.Bluebird2Present = CviSdiVideoSwitch_BluebirdConfig.BBLateralPresent;
            ViewCviConfig.Bluebird1PowerGood = CviSdiVideoSwitch_BluebirdConfig.BBMainPowerGood.ToString();
            ViewCviConfig.Bluebird2PowerGood = CviSdiVideoSwitch_BluebirdConfig.BBLateralPowerGood.ToString();
            UpdateVideoNormAd();
            UpdateVideoStatus();
        }

        /// <summary>
        /// UpdateAdStatus is called first so the norms read next come after the device's status
        /// update.
        /// </summary>
        private void UpdateTimerOnElapsed(object aSender, ElapsedEventArgs aE)
        {
            CviSdiVideoSwitch_BluebirdConfig.UpdateAdStatus();
            UpdateVideoNormAd();
            UpdateVideoStatus();
        }

        private void UpdateVideoNormAd()
        {
            ViewCviConfig.VideoNormAdMain = CviSdiVideoSwitch_BluebirdConfig.AdInputVideoNormMain.ToString();
            ViewCviConfig.VideoNormAdLateral = CviSdiVideoSwitch_BluebirdConfig.AdInputVideoNormLateral.ToString();
        }

        private void UpdateVideoStatus()
        {
            // An input outside the three cases leaves the main source in the view unchanged.
            var SwitchMain = CviVideoSwitch.GetCurrentSwitchInput();
            switch (SwitchMain)
            {
                case EVideoSwitchInput.kMainInput:
                    {
                        ViewCviConfig.SetMainVideoSource(CviVideoSwitchInputSelect.VideoSignalMain, SwitchMain);
                        break;
                    }
                case EVideoSwitchInput.kLateralInput:
                    {
                        ViewCviConfig.SetMainVideoSource(CviVideoSwitchInputSelect.VideoSignalLateral, SwitchMain);
                        break;
                    }
                case EVideoSwitchInput.kEthernetRxInput:
                    {
                        // The Ethernet receive input is always shown as kSDI, whatever signals the
                        // selectors hold.
                        ViewCviConfig.SetMainVideoSource(EVideoInput.kSDI, SwitchMain);
                        break;
                    }
            }

            var SwitchObserver = CviSdiVideoSwitch_BluebirdConfig.CurrentSwitchInputObserver;
            // Uses the same rule as SelectVideoSignal: main signal for kMainInput, lateral signal
            // for every other input.
            if (SwitchObserver == EVideoSwitchInput.kMainInput)
            {
                ViewCviConfig.SetObserverVideoSource(CviVideoSwitchInputSelect.VideoSignalMain, SwitchObserver);
            }
            else
            {
                ViewCviConfig.SetObserverVideoSource(CviVideoSwitchInputSelect.VideoSignalLateral, SwitchObserver);
            }
            // Panoramo status comes from IsEthernetRxSelected, separately from the main-source
            // case above.
            ViewCviConfig.SetPanoramoStatus(CviSdiVideoSwitch_BluebirdConfig.IsEthernetRxSelected);
        }

        /// <summary>
        /// Empty: the Elapsed handler stays attached and the timer keeps its enabled state.
        /// </summary>
        public void UnsubscribeEvents()
        {
        }
    }
}
