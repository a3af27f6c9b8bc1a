/*
 * Shows the cutter motor speed of a device that is an IBP2Base and lets the user raise or lower it
 * through the cutter manager. The panel is visible only when the cutter speed can be controlled;
 * the target and actual speeds come from the manager and are updated through its change events.
 * Adding or removing a cutter motor rotation feature triggers a full refresh, since that can
 * change what is shown.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobMicroGator : VmBobBase<IViBobMicroGator>, IVmBobMicroGator
    {
        protected override void AfterSetDevice(IBop aDevice)
        {
            return;
        }

        protected override void RefreshView()
        {

            var memBop = Device as IBP2Base;
            ICutterManager lCutterManager = memBop?.CutterManager;

            ((IViDeviceBase)View).PanelVisible = lCutterManager?.IsCutterSpeedControlable ?? false;
            // The unit is null when the device has no cutter manager, while the numbers fall back
            // to 0.
            View.MotorRotationFrequencyUnit = lCutterManager?.CutterMotorRotationFrequencyUnit;

            View.GivenMotorRotationFrequency = lCutterManager?.GivenCuttingSpeed ?? 0;
            View.MotorRotationFrequency = lCutterManager?.CutterMotorRotationFrequency ?? 0;
            EnableCuttingSpeedControls(lCutterManager?.GivenCuttingSpeed ?? 0);
        }

        protected override void RegisterCustomEvents()
        {
            if (Device is IBP2Base lBp2)
            {
                lBp2.OnFeatureAdded += Bp2Base_OnFeatureAdded;
                lBp2.OnFeatureRemoved += Bp2Base_OnFeatureRemoved;

                // Speed handlers are attached to the manager present at registration; without a
                // manager only the feature events are hooked up.
                var lCutterManager = lBp2.CutterManager;
                if (lCutterManager != null)
                {
                    lCutterManager.OnGivenCuttingSpeedChanged += CutterManager_OnGivenCuttingSpeedChanged;
                    lCutterManager.OnCutterMotorRotationFrequencyChanged += CutterManager_OnCutterRotationSpeedChanged;
                }

            }
        }

        private void CutterManager_OnGivenCuttingSpeedChanged(int aSpeedValue)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                View.GivenMotorRotationFrequency = aSpeedValue;
                // The buttons are re-enabled from each new target speed so they track limits
                // reached by other means too.
                EnableCuttingSpeedControls(aSpeedValue);
            }));
        }

        private void EnableCuttingSpeedControls(int aSpeedValue)
        {
            // The target speed is treated as a value from 0 to 100: at 100 only decrease is
            // enabled, at 0 only increase, and at 50 both.
            View.IsIncreaseControlEnabled = aSpeedValue < 100;
            View.IsDecreaseControlEnabled = aSpeedValue > 0;
        }

        private void Bp2Base_OnFeatureRemoved(IBp2Feature aFeature)
        {
            // Only cutter motor rotation features matter; other features added or removed leave
            // the view as it is.
            if (aFeature is ICutterMotorRotationData)
            {
                UpdateView();
            }
        }

        private void Bp2Base_OnFeatureAdded(IBp2Feature aFeature)
        {
            if (aFeature is ICutterMotorRotationData)
            {
                UpdateView();
            }
        }

        private void CutterManager_OnCutterRotationSpeedChanged(int aValue)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // Only the actual speed changes here; the button states follow the target speed,
                // not this value.
                View.MotorRotationFrequency = aValue;
            }));
        }

        protected override void UnregisterCustomEvents()
        {
            if (Device is IBP2Base lBp2)
            {
                lBp2.OnFeatureAdded -= Bp2Base_OnFeatureAdded;
                lBp2.OnFeatureRemoved -= Bp2Base_OnFeatureRemoved;

                var lCutterManager = lBp2.CutterManager;
                if (lCutterManager != null)
                {
                    lCutterManager.OnGivenCuttingSpeedChanged -= CutterManager_OnGivenCuttingSpeedChanged;
                    lCutterManager.OnCutterMotorRotationFrequencyChanged -= CutterManager_OnCutterRotationSpeedChanged;
                }
            }
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModel = null;
                View = null;
            }
        }

        public void DecreaseRotationalFrequency()
        {
            // With no cutter manager, or a device that is not an IBP2Base, the request is ignored;
            // the manager decides the step size and limits.
            var lCutterManager = (Device as IBP2Base)?.CutterManager;
            if (lCutterManager == null ) {
                return;
            }
            lCutterManager.DecreaseCuttingSpeed();
        }

        public void IncreaseRotationalFrequency()
        {
            var lCutterManager = (Device as IBP2Base)?.CutterManager;
            if (lCutterManager == null) {
                return;
            }
            lCutterManager.IncreaseCuttingSpeed();
        }
    }
}
