/*
 * Fills the Lisy part of a parent view model's view: drive direction, lateral camera type and the
 * driven distance formatted with its length unit, and lets the user edit that distance through an
 * input dialog. It listens to data and status changes of the ServiceSystemData service and asks
 * the parent to rebuild its view, switching the Lisy mode first for camera and hardware-ready
 * changes. Gyroscope start and stop events from the application event manager disable and
 * re-enable distance editing. The view is always taken from the parent, so nothing is drawn while
 * the parent has no Lisy view.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Service.Interface.ApplicationEvents;
using System;
using System.ComponentModel;
using System.Globalization;

namespace MIRAVEL.Gui.Common
{
    public class VmLisyBasics : IVmLisyBasics
    {
        private readonly IVmLisy m_ParentViewModel;
        private readonly IServiceSystemData m_ServiceSystemData;
        /// <summary>
        /// Filled on first use of the ApplicationEventManager property, so the container is asked
        /// only once.
        /// </summary>
        private IApplicationEventManager m_ApplicationEventManager;

        public VmLisyBasics(IVmLisy aParentViewModel)
        {
            m_ParentViewModel = aParentViewModel;

            // Events are subscribed by name, and ApplicationEventHandlerGyroskopMeasurement
            // compares against the same ToString values.
            ApplicationEventManager.RegisterSubscriber(ApplicationEventHandlerGyroskopMeasurement,
                EIBAKApplicationEvent.GYROSKOP_MEASUREMENT_STARTED.ToString(),
                EIBAKApplicationEvent.GYROSKOP_MEASUREMENT_STOPED.ToString());

            m_ServiceSystemData = ContainerProvider
                .GetInstance<IServiceSystemData>("ServiceSystemData");

            // If the service is not in the container, no data-change updates arrive and UpdateView
            // always shows the fallback distance.
            if (m_ServiceSystemData != null)
                {
                m_ServiceSystemData.OnSystemDataChanged += ServiceSystemData_OnSystemDataChanged;
                m_ServiceSystemData.OnStatusChanged += M_ServiceSystemData_OnStatusChanged;
            }
        }

        private IViLisy View => m_ParentViewModel?.ViewLisy;
        private IApplicationEventManager ApplicationEventManager => m_ApplicationEventManager ??
            (m_ApplicationEventManager = ContainerProvider.Container.GetInstance<IApplicationEventManager>("ApplicationEventManager"));

        /// <summary>
        /// Updates entries of the ViLisy
        /// 
        /// </summary>
        public void UpdateView()
        {
            if (View != null)
            {
                // Real values are shown only when system data is available and the hardware info
                // is ready.
                if (IsServiceSystemDataAvailableAndIsHardwareInfoReady(m_ServiceSystemData))
                {
                    View.DriveDirectionLisyTraktor = m_ServiceSystemData.DriveDirectionLisyTraktor;
                    View.CameraTypeLisy = m_ServiceSystemData.LateralCameraDevice;

                    double rounded = m_ServiceSystemData.LC2rounded;
                    // The positive format adds a literal plus sign, while a negative value gets
                    // its minus from the single-section format; e.g. 12.34 gives "+012.3m" and
                    // -5.2 gives "-005.2m" where the current culture uses "." as decimal
                    // separator, with "ft" instead of "m" for feet.
                    if (rounded >= 0)
                    {
                        View.DistanceLisy = rounded.ToString("+000.0" + GetDistanceUnit(m_ServiceSystemData));
                    }
                    else
                    {
                        View.DistanceLisy = rounded.ToString("000.0" + GetDistanceUnit(m_ServiceSystemData));
                        }
                }
                else
                {
                    // The fallback is a fixed string with a comma, e.g. "0,00ft", whatever the
                    // culture.
                    View.DistanceLisy = "0,00" + GetDistanceUnit(m_ServiceSystemData);
                }
            }
        }

        private static string GetDistanceUnit(IServiceSystemData aServiceSystemData)
        {
            if (aServiceSystemData != null)
            {
                // Meter, any other unit and a null service all give "m".
                switch (aServiceSystemData.LCUnit)
                {
                    case ELCUnit.Feet:
                        return "ft";

                    case ELCUnit.Meter:
                        return "m";
            }
            }
            return "m";
        }

        /// <summary>
        /// changes DriveDirectionLisyTraktor in service System Data
        /// (N && P) -> (P)
        /// event OnSystemDataChanged gets fired => we update the view
        /// </summary>
        /// <param name="aDriveDirection"></param>
        public void OnSetDriveDirectionLisyTractor(EInspectionDirection aDriveDirection)
        {
            if (m_ServiceSystemData is not null)
            {
                m_ServiceSystemData.DriveDirectionLisyTraktor = aDriveDirection;
            }
        }

        public void ShowSetDistanceDialog(System.Drawing.Point aOffset,
                EDialogPositions aDialogPosition,
                ISynchronizeInvoke aCallingControl)
        {
            // Resolved from the container again here instead of using the field.
            IServiceSystemData serviceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");

            if (serviceSystemData != null && serviceSystemData.SystemDataAvailable)
            {
                IVmDialogs inputDialog = ContainerProvider.Container.GetInstance<IVmDialogs>("InputDialogVm");
                IDialogData dialogData = ContainerProvider.Container.GetInstance<IDialogData>("DialogData");
                // The initial value is written and the result parsed with the invariant culture,
                // so both sides use "." as decimal separator.
                dialogData.InitialValue = serviceSystemData.LC2rounded.ToString(CultureInfo.InvariantCulture); // culture is important, else set DecimalSeperator accordingly
                IInputRestriction inputRestriction = dialogData.InputRestriction;
                if (inputRestriction != null)
                {
                    inputRestriction.DisplayUnit = GetLengthSignForImperialOrMetric();
                }
                dialogData.Label = Ede.resMessageText.EDE_SET_DISTANCE_LISY;
                dialogData.Animation = EDialogAnimation.Default;
                dialogData.Position = aDialogPosition;
                dialogData.Offset = aOffset;
                dialogData.CallingControl = aCallingControl;

                IDialogReturn dialogRetrun = inputDialog.ShowDialog(EInputDialogs.Driven_Distance, dialogData);
                if (dialogRetrun.DialogStatus == EDialogResult.OK)
                {
                    string returnValue = dialogRetrun.ReturnValue;

                    // An empty result leaves LC2 unchanged; only a confirmed, non-empty entry is
                    // written back.
                    if (!string.IsNullOrEmpty(returnValue))
                    {
                        double newLC2 = double.Parse(returnValue, CultureInfo.InvariantCulture);
                        serviceSystemData.LC2 = newLC2;
                    }
                }
            }
            else
            {
                // Shown when the service is missing or has no system data available.
                IMessageDialog messageDialog = ContainerProvider.Container.GetInstance<IMessageDialog>("MessageDialog");
                messageDialog.ShowMessageBox(string.Format(Ede.resMessageText.ERROR_SET_DISTANCE), EMessageDialogType.OK);
            }
        }


        private static string GetLengthSignForImperialOrMetric()
        {
            // Asks the unit helper which of meter or foot the current project uses and returns its
            // display sign for the input dialog.
            return ContainerProvider
                .GetInstance<IUnitHelper>()
                .GetUnitSignDisplayText4CurrentProject(EUnits.Meter, EUnits.Foot);
        }

        protected void ApplicationEventHandlerGyroskopMeasurement(object aSender, ApplicationEventArgs aEventArgs)
        {
            // enable or disable distance input depending if gryo measurement is running or not

            if (View != null && aEventArgs != null)
            {
                // Any other event name is ignored; start disables and stop re-enables distance
                // input.
                if (aEventArgs.EventName == EIBAKApplicationEvent.GYROSKOP_MEASUREMENT_STARTED.ToString())
                {
                    View.DistanceLisyEnabled = false;
                }
                else if (aEventArgs.EventName == EIBAKApplicationEvent.GYROSKOP_MEASUREMENT_STOPED.ToString())
                {
                    View.DistanceLisyEnabled = true;
                }
            }
        }

        public bool IsServiceSystemDataAvailableAndIsHardwareInfoReady(IServiceSystemData aServiceSystemData)
        {
            // Short-circuits, so IsHardwareInfoReady is only called on a service whose data is
            // available.
            return aServiceSystemData != null && aServiceSystemData.SystemDataAvailable && aServiceSystemData.IsHardwareInfoReady();
        }

        // Achtung! Diese Methode ist gleich mit ApplicationSetup.M_ServiceSystemData_OnSystemDataChanged. Deswegen im FormMeasure die Liste nachziehen!
        private void ServiceSystemData_OnSystemDataChanged(object aSender, ESystemData aDataType)
        {
            if (aDataType == ESystemData.LC ||
                aDataType == ESystemData.LateralCameraDevice ||
                aDataType == ESystemData.Parameter ||
                aDataType == ESystemData.HadrwareInfoChange ||
                aDataType == ESystemData.DriveDirection ||
                aDataType == ESystemData.LC2)
            {
                // Plain data changes only trigger a refresh, on the thread that raised the event.
                m_ParentViewModel?.UpdateView();
            }
            else if (aDataType == ESystemData.LateralCameraChanged ||
                        aDataType == ESystemData.HardwareInfoReady)
            {
                ISynchronizeInvoke synchronizingObject = View?.SynchronizingObject;
                // Invoke blocks the raising thread until SetLisyMode and UpdateView have run on
                // the view's thread; with no view, or when already on that thread, they run
                // directly.
                if (synchronizingObject != null && synchronizingObject.InvokeRequired)
                {
                    synchronizingObject.Invoke(new System.Windows.Forms.MethodInvoker(SetLisyModeAndUpdateView), null);
                }
                else
                {
                    SetLisyModeAndUpdateView();
                }
            }
        }

        private void SetLisyModeAndUpdateView()
        {
            if (m_ParentViewModel != null)
            {
                // The mode is set before the refresh so the view is rebuilt for the new mode.
                m_ParentViewModel.SetLisyMode();
                m_ParentViewModel.UpdateView();
            }
        }

        public void Deinitialize()
        {
            // Undoes the two service subscriptions made in the constructor.
            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.OnSystemDataChanged -= ServiceSystemData_OnSystemDataChanged;
                m_ServiceSystemData.OnStatusChanged -= M_ServiceSystemData_OnStatusChanged;
            }
        }

        private void M_ServiceSystemData_OnStatusChanged(object aSender, EventArgs aEventArgs)
        {
            // Any status change of the service triggers a full refresh of the parent.
            m_ParentViewModel?.UpdateView();
        }
    }
}
