/*
 * Shows the length counter distance and a speed on its view. It reads from service system data
 * resolved by name from the container, the joystick manager, application events and, on a BP-100,
 * the winch manager. Distance is redrawn on LC and LC1 data changes, and speed on Speed data and
 * status changes. The remembered joystick master and Lisy modes decide whether the speed shown is
 * the main speed or the lateral winch speed. Initialize attaches an IVmBobLisy child to the same
 * view, and Deinitialize tears such children down before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Service.Interface.ApplicationEvents;
using DelegateOnJoystickLisyModeChanged = MIRAVEL.Hardware.Interface.Bob.JoystickStrategy.DelegateOnJoystickLisyModeChanged;
using EJoystickLisyMode = MIRAVEL.Hardware.Interface.Bob.JoystickStrategy.EJoystickLisyMode;
using EJoystickMasterMode = MIRAVEL.Hardware.Interface.Bob.JoystickStrategy.EJoystickMasterMode;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobLengthCounter : VmBobBase<IViBobLengthCounter>, IVmBobLengthCounter
    {
        private MIRAVEL.Hardware.Interface.Common.IServiceSystemData m_ServiceSystemData;
        /// <summary>
        /// This field and the next are written only inside the BeginInvoke callback of
        /// OnJoystickLisyModeChanged. They are read through IsLateralSpeedShown inside the other
        /// speed callbacks.
        /// </summary>
        private EJoystickMasterMode m_CurrentJoystickMasterMode;
        private EJoystickLisyMode m_CurrentJoystickLisyMode;
        private IApplicationEventManager m_ApplicationEventManager;
        private IJoystickManager m_Joystick;
        /// <summary>
        /// Resolved lazily from the Spring context under the name "ApplicationEventManager" on
        /// first read. The setter lets a different manager be supplied before that.
        /// </summary>
        public IApplicationEventManager ApplicationEventManager
        {
            get
            {
                if (null == m_ApplicationEventManager)
                {
                    m_ApplicationEventManager = (IApplicationEventManager)global::Spring.Context.Support.ContextRegistry.GetContext().GetObject("ApplicationEventManager");
                }

                return m_ApplicationEventManager;
            }
            set
            {
                m_ApplicationEventManager = value;
            }
        }

        /// <summary>
        /// Falls back to the JoystickManager singleton when nothing was assigned.
        /// </summary>
        public IJoystickManager Joystick
        {
            get
            {
                if (null == m_Joystick)
                {
                    m_Joystick = JoystickManager.Instance;
                }
                return m_Joystick;
            }
            set
            {
                m_Joystick = value;
            }
        }

        /// <summary>
        /// Resolved only once. Later device changes keep the same service system data instance, and
        /// the device argument is not used.
        /// </summary>
        protected override void AfterSetDevice(MIRAVEL.Hardware.Interface.Bob.IBop aBop)
        {
            if (m_ServiceSystemData == null)
            {
                m_ServiceSystemData = MIRAVEL.Common.Interface.Container.ContainerProvider.GetInstance<MIRAVEL.Hardware.Interface.Common.IServiceSystemData>("ServiceSystemData");
            }
        }

        protected override void RegisterCustomEvents()
        {

            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.OnStatusChanged += M_ServiceSystemData_OnStatusChanged;
                m_ServiceSystemData.OnSystemDataChanged += ServiceSystemData_OnSystemDataChanged;
                // The lateral winch subscription depends on that data existing at registration
                // time. If it appears later, it is not hooked until the next registration.
                if (m_ServiceSystemData.ServiceSystemLateralWinchData != null)
                {
                    m_ServiceSystemData.ServiceSystemLateralWinchData.OnSystemLateralWinchDataChanged += ServiceSystemLateralWinchData_OnSystemLateralWinchDataChanged;
                }
            }

            ApplicationEventManager.RegisterSubscriber(ApplicationEventHandlerGyroskopMeasurement, new[] { EIBAKApplicationEvent.StartGyroskopMeasuring.ToString(), EIBAKApplicationEvent.StopGyroskopMeasuring.ToString() });
            ApplicationEventManager.RegisterSubscriber(HandleUnitSystemChangedEvent, EIBAKApplicationEvent.UnitSystemChangedEvent);
            Joystick.OnJoystickLisyModeChanged += OnJoystickLisyModeChanged;
            // Seeds the stored modes and the speed display with the joystick's current state,
            // rather than waiting for the first change event.
            OnJoystickLisyModeChanged(Joystick.JoystickMasterMode, Joystick.JoystickLisyMode);
            // BP-100 (BopV4) only:
            var lWinchManager = (this.Device as MIRAVEL.Hardware.Interface.Bob.IBp100)?.WinchManager;
            if (lWinchManager != null)
            {
                lWinchManager.OnSpeedChanged += WinchManager_OnSpeedChanged;
            }
        }

        private void WinchManager_OnSpeedChanged(int aValue)
        {
            SetSpeed(aValue);
        }

        /// <summary>
        /// A status change is treated like a Speed data change, so the main speed is pushed again
        /// through SetSpeed.
        /// </summary>
        private void M_ServiceSystemData_OnStatusChanged(object aSender, EventArgs aEventArgs)
        {
            ServiceSystemData_OnSystemDataChanged(aSender, MIRAVEL.Hardware.Interface.Common.ESystemData.Speed);
        }

        protected override void UnregisterCustomEvents()
        {
            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.OnStatusChanged -= M_ServiceSystemData_OnStatusChanged;
                m_ServiceSystemData.OnSystemDataChanged -= ServiceSystemData_OnSystemDataChanged;
                if (m_ServiceSystemData.ServiceSystemLateralWinchData != null)
                {
                    m_ServiceSystemData.ServiceSystemLateralWinchData.OnSystemLateralWinchDataChanged -= ServiceSystemLateralWinchData_OnSystemLateralWinchDataChanged;
                }
            }
            ApplicationEventManager.UnregisterSubscriber(ApplicationEventHandlerGyroskopMeasurement, new[] { EIBAKApplicationEvent.StartGyroskopMeasuring.ToString(), EIBAKApplicationEvent.StopGyroskopMeasuring.ToString() });
            ApplicationEventManager.UnregisterSubscriber(HandleUnitSystemChangedEvent, EIBAKApplicationEvent.UnitSystemChangedEvent);
            Joystick.OnJoystickLisyModeChanged -= OnJoystickLisyModeChanged;
            // BP-100 (BopV4) only:
            var lWinchManager = (this.Device as MIRAVEL.Hardware.Interface.Bob.IBp100)?.WinchManager;
            if (lWinchManager != null)
            {
                lWinchManager.OnSpeedChanged -= WinchManager_OnSpeedChanged;
            }
        }

        protected override void RefreshView()
        {
            if (m_ServiceSystemData != null)
            {
                // Only an LCUnit of feet is treated as imperial for the speed unit.
                UpdateSpeedUnitSystem(m_ServiceSystemData.LCUnit == ELCUnit.ft ? EUnitSystem.Imperial : EUnitSystem.Metric);
                // Passing LC forces the distance text to be rebuilt from the current data.
                ServiceSystemData_OnSystemDataChanged(null, MIRAVEL.Hardware.Interface.Common.ESystemData.LC);
                View.DistanceEnabled = true;
            }
        }
        /// <summary>
        /// LC and LC1 both rebuild the distance text; Speed pushes the main speed, and all other
        /// data types are ignored. For the text, a non-negative value gets an explicit plus: 12.34
        /// formats as "+012.3m", and -7.5 as "-007.5m". When SystemDataAvailable is false, the
        /// fixed text "0,00" plus the unit is shown instead.
        /// </summary>
        private void ServiceSystemData_OnSystemDataChanged(object aSender, MIRAVEL.Hardware.Interface.Common.ESystemData aAdatatype)
        {
            if (aAdatatype == MIRAVEL.Hardware.Interface.Common.ESystemData.LC || aAdatatype == MIRAVEL.Hardware.Interface.Common.ESystemData.LC1)
            {
                BeginInvoke(() =>
                {
                    string lUnit = String.Empty;

                    // Only ft gives feet; NotDefined and any other value fall back to metres.
                    switch (m_ServiceSystemData.LCUnit)
                    {
                        case ELCUnit.ft:
                            lUnit = "ft";
                            break;
                        case ELCUnit.NotDefined:
                            lUnit = "m";
                            break;
                        default:
                            lUnit = "m";
                            break;
                    }

                    if (m_ServiceSystemData.SystemDataAvailable)
                    {
                        if (m_ServiceSystemData.LC1rounded >= 0)
                        {
                            View.Distance = m_ServiceSystemData.LC1rounded.ToString("+000.0" + lUnit);
                        }
                        else
                        {
                            View.Distance = m_ServiceSystemData.LC1rounded.ToString("000.0" + lUnit);
                        }

                    }
                    else
                    {
                        View.Distance = "0,00" + lUnit;
                    }
                });
            }
            else if (aAdatatype == MIRAVEL.Hardware.Interface.Common.ESystemData.Speed)
            {
                // Speed Value from Device using Servicemode 

                SetSpeed(this.m_ServiceSystemData.Speed);
            }
        }
        /// <summary>True while the speed display belongs to the lateral winch.</summary>
        private bool IsLateralSpeedShown => m_CurrentJoystickMasterMode == EJoystickMasterMode.Lisy && m_CurrentJoystickLisyMode == EJoystickLisyMode.Lateral;

        private void SetSpeed(int aSpeedValue)
        {
            BeginInvoke(() =>
            {
                // In Lisy master mode with lateral mode the speed display belongs to the lateral
                // winch, so main speed updates are dropped.
                if (!IsLateralSpeedShown)
                {
                    View.Speed = aSpeedValue;
                }
            });
        }
        /// <summary>
        /// Only LateralWinchSpeed changes are forwarded; any other lateral data type is dropped.
        /// </summary>
        private void ServiceSystemLateralWinchData_OnSystemLateralWinchDataChanged(object aSender, MIRAVEL.Hardware.Interface.Common.ESystemData aDataType)
        {
            if (aDataType == MIRAVEL.Hardware.Interface.Common.ESystemData.LateralWinchSpeed)
            {
                UpdateLateralDataViews(aDataType);
            }
        }
        /// <summary>
        /// Checks the joystick modes inside the callback, so a lateral update is dropped unless
        /// Lisy master mode with Lateral mode is current when it runs.
        /// </summary>
        private void UpdateLateralDataViews(MIRAVEL.Hardware.Interface.Common.ESystemData aDataType)
        {
            BeginInvoke(() =>
            {
                if (!IsLateralSpeedShown)
                {
                    return;
                }

                if (aDataType == MIRAVEL.Hardware.Interface.Common.ESystemData.LateralWinchSpeed)
                {
                    View.Speed = m_ServiceSystemData.ServiceSystemLateralWinchData.LateralWinchSpeed;
                }
            });
        }

        /// <summary>
        /// Distance editing is disabled while a gyroscope measurement runs and enabled again when
        /// it stops. Other event names are ignored.
        /// </summary>
        public void ApplicationEventHandlerGyroskopMeasurement(object Sender, ApplicationEventArgs e)
        {
            if (e.EventName == EIBAKApplicationEvent.StartGyroskopMeasuring.ToString())
            {
                BeginInvoke(() =>
                {
                    View.DistanceEnabled = false;
                });
            }
            else
            if (e.EventName == EIBAKApplicationEvent.StopGyroskopMeasuring.ToString())
            {
                BeginInvoke(() =>
                {
                    View.DistanceEnabled = true;
                });
            }
        }

        /// <summary>
        /// Events whose value is not an EUnitSystem are ignored.
        /// </summary>
        private void HandleUnitSystemChangedEvent(object sender, ApplicationEventArgs e)
        {
            if (e.EventValue is EUnitSystem eunitSystem)
            {
                UpdateSpeedUnitSystem(eunitSystem);
            }
        }

        private void UpdateSpeedUnitSystem(EUnitSystem aUnitSystem)
        {
            BeginInvoke(() =>
            {
                View.SpeedUnit = aUnitSystem;
            });
        }

        /// <summary>
        /// Stores both modes and immediately repaints the speed from the matching source. In
        /// lateral mode the lateral winch speed is used; otherwise the main Speed is used. Nothing
        /// is written when the needed data is missing.
        /// </summary>
        private void OnJoystickLisyModeChanged(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode)
        {
            BeginInvoke(() =>
            {
                m_CurrentJoystickMasterMode = aCurrentJoystickMasterMode;
                m_CurrentJoystickLisyMode = aCurrentJoystickLisyMode;

                if (IsLateralSpeedShown)
                {
                    if (m_ServiceSystemData?.ServiceSystemLateralWinchData != null)
                    {
                        View.Speed = m_ServiceSystemData.ServiceSystemLateralWinchData.LateralWinchSpeed;
                    }
                }
                else if (m_ServiceSystemData != null)
                {
                    View.Speed = m_ServiceSystemData.Speed;
                }
            });
        }

		/// <summary>
		/// Shows the distance dialog for length counter 1. The dialog is skipped when the device is
		/// Available and its extension kit is in extension mode with a Lisy device attached. A
		/// non-Available or non-IBP2Base device always gets the dialog.
		/// </summary>
		public void ShowSetDistanceDialog(MIRAVEL.Common.Interface.NetProxy.System.Drawing.IPoint aScreenPositionOffset, MIRAVEL.Gui.Interface.Dialogs.EDialogPositions aDialogPosition = Gui.Interface.Dialogs.EDialogPositions.MiddleCenter, System.ComponentModel.ISynchronizeInvoke aCallingControl = null)
		{
            // BP-9M or BP-100
            MIRAVEL.Hardware.Interface.Bob.IBP2Base lDevice = m_ServiceSystemData?.BopDevice as MIRAVEL.Hardware.Interface.Bob.IBP2Base;

            if (lDevice?.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Available)
            {
                var implementedLisyDevice = lDevice.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IExtentionKit>();

                if (implementedLisyDevice != null &&
                    implementedLisyDevice.ExtentionModus &&
                    implementedLisyDevice.ExtensionDevice == MIRAVEL.Hardware.Interface.Bob.EExtensionKitDevice.LisyDevice)
                    return;
            }

			LengthCounterHelper.UpdateLengthCounterByUserInteraction(ELengthCounter.LengthCounter1, aScreenPositionOffset, aDialogPosition, aCallingControl);
		}

        /// <summary>
        /// Children are deinitialized and removed before the base runs, so each one is torn down
        /// only once even if Deinitialize is called again.
        /// </summary>
        public override void Deinitialize()
        {
            foreach (IVmBobBase  lViewModel in ViewModels)
            {
                if (lViewModel != null)
                {
                    lViewModel.Deinitialize();
                }
            }
            ViewModels.Clear();

            base.Deinitialize();
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelLengthCounter = null;

                View = null;
            }
        }

        protected override bool IsViewDisabledWhenExternallyControlled
        {
            get { return false; }
        }

        /// <summary>
        /// Resolves an IVmBobLisy from the container and makes it share this view. The cast throws
        /// if a non-null View does not implement IViBobLisy. Adding the child to ViewModels is what
        /// lets Deinitialize tear it down later.
        /// </summary>
        public void Initialize()
        {
            IVmBobLisy lVmBobLisy = (IVmBobLisy)MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<IVmBobLisy>();
            lVmBobLisy.AdjustIsViewDisabledWhenExternallyControlled(false);
            lVmBobLisy.View = (IViBobLisy)View;
            if(View != null)
            {
                ((IViBobLisy)View).ViewModelBobLisy = lVmBobLisy; 
            }
            ViewModels.Add(lVmBobLisy);
        }

        /// <summary>
        /// Holds the child view models created by Initialize. The list itself is never replaced,
        /// only cleared.
        /// </summary>
        public IList<IVmBobBase> ViewModels { get; } = new List<IVmBobBase>();
    }
}
