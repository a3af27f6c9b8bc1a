/*
 * Shows and toggles whether a raft is connected through the camera adapter of an IBP2Base device.
 * Each method looks up ICameraAdapter from the device again instead of keeping it, and the
 * adapter's change event updates the view through BeginInvoke.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobCameraAdapter : VmBobBase<IViBobCameraAdapter>, IVmBobCameraAdapter
    {
        /// <summary>
        /// Nothing is kept per device, so there is nothing to set here.
        /// </summary>
        protected override void AfterSetDevice(IBop aDevice) {}

        protected override void RefreshView()
        {
            ICameraAdapter lCameraAdapter = (Device as IBP2Base)?.GetImplemented<ICameraAdapter>();
            // Devices without a camera adapter show the raft as not in use.
            View.IsRaftInUse = lCameraAdapter?.IsRaftConnected ?? false;
        }

        protected override void RegisterCustomEvents()
        {
            ICameraAdapter lCameraAdapter = (Device as IBP2Base)?.GetImplemented<ICameraAdapter>();
            if (lCameraAdapter != null)
            {
                lCameraAdapter.OnIsRaftConnectedChanged += CameraAdapter_OnIsRaftConnectedChanged;
            }
        }

        protected override void UnregisterCustomEvents()
        {
            ICameraAdapter lCameraAdapter = (Device as IBP2Base)?.GetImplemented<ICameraAdapter>();
            if (lCameraAdapter != null)
            {
                lCameraAdapter.OnIsRaftConnectedChanged -= CameraAdapter_OnIsRaftConnectedChanged;
            }
        }

        private void CameraAdapter_OnIsRaftConnectedChanged(Object aSender, Boolean aIsRaftConnected)
        {
            BeginInvoke(new MethodInvoker(() => { View.IsRaftInUse = aIsRaftConnected; }));

        }
        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelCameraAdapter = null;
                View = null;
            }
        }

        /// <summary>
        /// Does nothing when the device has no camera adapter; the view follows through the
        /// connected-changed event.
        /// </summary>
        public void SwitchRaftConnected()
        {
            ICameraAdapter lCameraAdapter = (Device as IBP2Base)?.GetImplemented<ICameraAdapter>();
            if (lCameraAdapter != null)
            {
                lCameraAdapter.IsRaftConnected = !lCameraAdapter.IsRaftConnected;
            }
        }
    }

}
