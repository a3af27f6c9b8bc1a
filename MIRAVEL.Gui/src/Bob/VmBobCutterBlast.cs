/*
 * View model for the blast on/off panel of an IBp100 device. It shows the panel when blast is
 * available and shows the current blast state. It updates that state through BeginInvoke on
 * OnIsBlastOnChanged, and SwitchBlast flips the state on the device.
 */
using System.Reflection;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Common.Interface.EventAggregator;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobCutterBlast : VmBobBase<IViBobCutterBlast>, IVmBobCutterBlast
    {
        protected override void AfterSetDevice(IBop aDevice)
        {

        }

        protected override void RefreshView()
        {
            IBp100 dev = Device as IBp100;
            // The comparison with true maps a missing device or manager to hidden and off.
            View.PanelVisible = dev?.WinchManager?.IsBlastAvailable == true;
            View.IsBlastOn = dev?.WinchManager?.IsBlastOn == true;
        }

        protected override void RegisterCustomEvents()
        {
            IBp100 dev = Device as IBp100;
            if (dev?.WinchManager != null)
            {
                dev.WinchManager.OnIsBlastOnChanged += WinchManager_OnIsBlastOnChanged;
            }
        }

        private void WinchManager_OnIsBlastOnChanged(bool aIsActive)
        {
            // Only IsBlastOn is updated here; availability is read in RefreshView alone.
            BeginInvoke(new System.Windows.Forms.MethodInvoker(() => { View.IsBlastOn = aIsActive; }));
        }

        protected override void UnregisterCustomEvents()
        {
            IBp100 dev = Device as IBp100;
            if (dev?.WinchManager != null)
            {
                dev.WinchManager.OnIsBlastOnChanged -= WinchManager_OnIsBlastOnChanged;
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

        /// <summary>
        /// Flips the device flag and does not touch the view; the shown state follows only through
        /// OnIsBlastOnChanged.
        /// </summary>
        public void SwitchBlast()
        {
            IBp100 dev = Device as IBp100;
            if (dev?.WinchManager != null)
            {
                dev.WinchManager.IsBlastOn = !dev.WinchManager.IsBlastOn;
            }
        }
    }
}
