/*
 * Presents cutter motor state for a BP2-type device: whether the cutting button is shown and
 * enabled, and whether the cutter is rotating. RefreshView reads the current values from the
 * device's CutterManager. Later changes reach the view through subscriptions to feature changes,
 * to the cutting-enabled flag and to the motor's active flag, each posted through BeginInvoke. The
 * cutter motor feature can appear or disappear at runtime, so m_CutterMotorData remembers which
 * instance is subscribed so it can be detached again. Switch requests go to the CutterManager
 * together with the cutting workflow view model, which gets the same View in AfterSetView.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobCutter : VmBobBase<IViBobCutter>, IVmBobCutter
    {
        /// <summary>
        /// Resolved from the container when this view model is created; it shares this view model's
        /// View and is passed to SwitchCutter.
        /// </summary>
        private readonly IVmCuttingWorkflow m_VmCuttingWorkflow = ContainerProvider.Container.GetInstance<IVmCuttingWorkflow>();
        /// <summary>
        /// Cutter motor feature whose OnMotorActiveChanged is currently subscribed; null when the
        /// device has none.
        /// </summary>
        private ICutterMotorData m_CutterMotorData = null;

        protected override void AfterSetDevice(IBop aDevice)
        {
        }

        protected override void AfterSetView()
        {
            base.AfterSetView();
            // Runs after the base handling, so the workflow receives the View that this class
            // updates.
            m_VmCuttingWorkflow.View = View;
        }

        protected override void RefreshView()
        {
            var tBP2 = Device as IBP2Base;
            var tCutterManager = tBP2?.CutterManager;
            // Comparing with true hides the button when the device is not a BP2, has no
            // CutterManager or reports no motor.
            View.IsCuttingButtonVisible = (tCutterManager?.IsCutterMotorAvailable == true);
            SetCuttingButtonEnableState();
            // A missing CutterManager shows the cutter as not rotating.
            View.IsCutterRotating = tCutterManager?.IsCutterActive ?? false;
        }

        private void SetCuttingButtonEnableState()
        {
            var tBP2 = Device as IBP2Base;
            var tCutterManager = tBP2?.CutterManager;
            View.IsCuttingButtonEnabled = (tCutterManager?.IsCuttingEnabled == true);
        }

        protected override void RegisterCustomEvents()
        {
            var tBP2 = Device as IBP2Base;
            if (tBP2 != null)
            {
                tBP2.OnFeatureAdded += Bp2Base_OnFeatureAdded;
                tBP2.OnFeatureRemoved += Bp2Base_OnFeatureRemoved;
                var tCutterManager = tBP2.CutterManager;
                if (tCutterManager != null)
                {
                    tCutterManager.OnIsCuttingEnabledChanged += CutterManager_OnIsCuttingEnabledChanged;
                }
                var tCutterData = tBP2.GetImplemented<ICutterMotorData>();
                RegisterCutterEvents(tCutterData);
            }
        }

        private void CutterManager_OnIsCuttingEnabledChanged(bool aIsActive)
        {
            // The aIsActive argument is ignored; SetCuttingButtonEnableState reads
            // IsCuttingEnabled again when the queued call runs.
            BeginInvoke(new System.Windows.Forms.MethodInvoker(SetCuttingButtonEnableState));
        }

        private void RegisterCutterEvents(ICutterMotorData aCutterMotorData)
        {
            m_CutterMotorData = aCutterMotorData;
            if (m_CutterMotorData != null)
            {
                m_CutterMotorData.OnMotorActiveChanged += CutterMotorData_OnMotorActiveChanged;
            }
        }

        private void Bp2Base_OnFeatureRemoved(IBp2Feature aFeature)
        {
            UnregisterCutterEvents(aFeature);
            if (aFeature is ICutterMotorData)
            {
                UpdateView();
            }
        }

        private void Bp2Base_OnFeatureAdded(IBp2Feature aFeature)
        {
            // Detaches the stored motor feature first, so a re-added feature does not end up with
            // two subscriptions.
            UnregisterCutterEvents(aFeature);
            var tCutterMotorData = aFeature as ICutterMotorData;
            if (tCutterMotorData != null)
            {
                RegisterCutterEvents(tCutterMotorData);
                UpdateView();
            }
        }

        protected override void UnregisterCustomEvents()
        {
            var tBP2 = Device as IBP2Base;
            if (tBP2 != null)
            {
                tBP2.OnFeatureAdded -= Bp2Base_OnFeatureAdded;
                tBP2.OnFeatureRemoved -= Bp2Base_OnFeatureRemoved;
                var tCutterManager = tBP2.CutterManager;
                if (tCutterManager != null)
                {
                    tCutterManager.OnIsCuttingEnabledChanged -= CutterManager_OnIsCuttingEnabledChanged;
                }
                var tCutterData = tBP2.GetImplemented<ICutterMotorData>();
                UnregisterCutterEvents(tCutterData);
            }
        }

        /// <summary>
        /// Acts only when the given feature is a cutter motor, and then detaches the stored
        /// m_CutterMotorData rather than the passed instance; a null feature does nothing.
        /// </summary>
        private void UnregisterCutterEvents(IBp2Feature aFeature)
        {
            if (aFeature is ICutterMotorData)
            {
                if (m_CutterMotorData != null)
                {
                    m_CutterMotorData.OnMotorActiveChanged -= CutterMotorData_OnMotorActiveChanged;
                }
            }
        }

        private void CutterMotorData_OnMotorActiveChanged(object aSender, bool aIsMotorRotating)
        {
            // The rotation flag is taken from the event argument and applied in the queued call,
            // not read back from the device.
            BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                View.IsCutterRotating = aIsMotorRotating;
            }));
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModel = null;
                View = null;
            }
        }

        /// <summary>
        /// Does nothing when the device is not a BP2 or has no CutterManager.
        /// </summary>
        public void SwitchCutterOn(bool aSwitchOn)
        {
            var tBP2 = Device as IBP2Base;
            var tCutterManager = tBP2?.CutterManager;
            tCutterManager?.SwitchCutter(aSwitchOn, m_VmCuttingWorkflow);
        }
    }
}
