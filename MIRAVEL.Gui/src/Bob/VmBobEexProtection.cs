/*
 * Handles the Ex protection buttons of a BP2-type device; it keeps no state of its own, so the
 * refresh and event overrides are empty. Each click handler acts only when the device reports
 * EexStatus true. Switch-off and configuration resolve an extension object for the device and open
 * the matching dialog with this view as parent. The confirm action asks the service system data to
 * confirm the Eex message.
 */
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobEexProtection : VmBobBase<IViBobEexProtection>, IVmBobEexProtection
    {
        #region vmBobBase

        /// <summary>
        /// False exempts this view from the base class's disabling when Ex protection is missing.
        /// </summary>
        protected override bool IsViewDisabledOnMissingEexProtection => false;

        protected override void AfterSetDevice(IBop aDevice)
        {
        }

        protected override void RefreshView()
        {
        }

        protected override void RegisterCustomEvents()
        {
        }

        protected override void UnregisterCustomEvents()
        {
        }

        protected override void DeinitializeView()
        { 
            if (View != null)
            {
                View.ViewModel = null;
                View = null;
            }
        }

        #endregion

        #region IVmBobEexProtection

        public void OnClickExProtectionSwitchOff()
        {
            var tBP2 = Device as IBP2Base;
            if (tBP2 != null && tBP2.EexStatus == true)
            {
                // A new extension is resolved on each click and constructed with this device.
                ContainerProvider.Container.GetInstance<IVmBobExtentionForExProtection>(new object[] { tBP2 }).ShowDialogToSwitchOffExProtection((IHandledSynchronizable)View);
            }
        }

        public void OnClickExProtectionConfig()
        {
            var tBP2 = Device as IBP2Base;
            if (tBP2 != null && tBP2.EexStatus == true)
            {
                ContainerProvider.Container.GetInstance<IVmBobExtentionForExProtection>(new object[] { tBP2 }).ShowDialogConfigExProtection((IHandledSynchronizable)View);
            }
        }

        /// <summary>
        /// A device that is not a BP2 or has EexStatus false makes this click do nothing.
        /// </summary>
        public void OnClickSendExConfirm()
        {
            if ((Device as IBP2Base)?.EexStatus == true) 
            {
                // The confirmation is posted through BeginInvoke and uses the view as owner
                // window.
                BeginInvoke(new MethodInvoker(() =>
                {
                    var tServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
                    tServiceSystemData.ConfirmEexMessage((IWin32Window)View);
                }));
            }
        }
        #endregion
    }
}
