/*
 * View model for the cutter winch panel of an IBp100 device. The panel is shown only while the
 * cutter winch device is Blast, and it shows the winch name and operation mode. RefreshView reads
 * the full state once, and the two WinchManager events later update parts of it. The handlers pass
 * each change to the view through BeginInvoke. Subscribing and unsubscribing both check for a
 * WinchManager in the same way.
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
    public class VmBobBlastWinch : VmBobBase<IViBobBlastWinch>, IVmBobBlastWinch
    {
        protected override void AfterSetDevice(IBop aDevice)
        {

        }

        protected override void RefreshView()
        {
            IBp100 dev = Device as IBp100;

            // Without an IBp100 or WinchManager the comparison is false, so the panel is hidden.
            View.PanelVisible = (dev?.WinchManager?.CutterWinchDevice == MIRAVEL.Hardware.Interface.Common.EWinchDevice.Blast);

            View.WinchName = MIRAVEL.Common.EnumHelper.EnumHelper.GetText(dev?.WinchManager?.CutterWinchDevice);
            // Manual is shown when no device or manager gives a mode.
            View.WinchMode = dev?.WinchManager?.CutterWinchOperationMode ?? MIRAVEL.Hardware.Interface.Bob.Cutting.ECutterWinchOperationMode.Manual;
        }

        protected override void RegisterCustomEvents()
        {
            IBp100 dev = Device as IBp100;
            // Events are attached only when a WinchManager exists; otherwise the view keeps what
            // RefreshView set.
            if (dev?.WinchManager != null)
            {
                dev.WinchManager.OnCutterWinchDeviceChanged += WinchManager_OnCutterWinchDeviceChanged;
                dev.WinchManager.OnCutterWinchOperationModeChanged += WinchManager_OnCutterWinchOperationModeChanged;
            }
        }

        private void WinchManager_OnCutterWinchOperationModeChanged(MIRAVEL.Hardware.Interface.Bob.Cutting.ECutterWinchOperationMode aMode)
        {
            // The handler only passes the update to BeginInvoke and does not touch View itself.
            BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                View.WinchMode = aMode;
            }));
        }

        private void WinchManager_OnCutterWinchDeviceChanged(MIRAVEL.Hardware.Interface.Common.EWinchDevice aDevice)
        {
            BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                // Uses the same visibility and name rules as RefreshView; the mode is left
                // unchanged.
                View.PanelVisible = (aDevice == MIRAVEL.Hardware.Interface.Common.EWinchDevice.Blast);
                View.WinchName = MIRAVEL.Common.EnumHelper.EnumHelper.GetText(aDevice);
            }));
        }

        protected override void UnregisterCustomEvents()
        {
            IBp100 dev = Device as IBp100;
            if (dev?.WinchManager != null)
            {
                dev.WinchManager.OnCutterWinchDeviceChanged -= WinchManager_OnCutterWinchDeviceChanged;
                dev.WinchManager.OnCutterWinchOperationModeChanged -= WinchManager_OnCutterWinchOperationModeChanged;
            }
        }

        /// <summary>
        /// Clears both directions of the view link before dropping the reference.
        /// </summary>
        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModel = null;
                View = null;
            }
        }
    }
}
