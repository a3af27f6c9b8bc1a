/*
 * Connects the joystick controller from the container to the current device. MaxiQuickBobSet
 * attaches the hardware-info-ready handler, removing it first so repeated calls leave one
 * subscription. It initializes at once if the info is already ready. That handler and the
 * device-status override both run InitJoystickController, which hands the device to the
 * controller. DropSubject releases the controller after the base teardown.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using log4net;
using System;
using System.Reflection;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
    public class VmJoystickCtrl : VmBobControl, IVmJoystickCtrl
    {
        private readonly ILog m_Log = ContainerProvider.GetInstance<ILog4NetFactory>().Create(MethodBase.GetCurrentMethod()?.DeclaringType);

        private readonly IJoystickCtrl m_JoystickControl = ContainerProvider.GetInstance<IJoystickCtrl>();

        public override void MaxiQuickBobSet()
        {
            if (this.MaxiQuickBob != null)
            {
                this.MaxiQuickBob.OnHardwareInfoReady -= this.MaxiQuickBobOnOnHardwareInfoReady;
                this.MaxiQuickBob.OnHardwareInfoReady += this.MaxiQuickBobOnOnHardwareInfoReady;

                if (this.MaxiQuickBob.HardwareInfoReady)
                {
                    this.InitJoystickController();
                }
            }
        }
        private void MaxiQuickBobOnOnHardwareInfoReady(object aSender, EventArgs aE)
        {
            this.InitJoystickController();
        }

        private void InitJoystickController()
        {
            // Devices that are not IBP2Base are ignored, so nothing is passed to the controller
            // for them.
            var aBop = this.MaxiQuickBob as IBP2Base;
            if (aBop != null)
            {
                this.m_Log.Info($"VmJoystickCtrl InitJoystickController: {aBop.DeviceName},  {aBop.DeviceName}, {aBop.DeviceStatus.ToString()}");
                this.m_JoystickControl?.SetBp2Bob(aBop);
                // The device is handed over even when offline; only the strategy switch waits for
                // ModelBob to be online. A later status change runs this again.
                if (this.ModelBob != null && this.ModelBob.DeviceStatus == EDeviceStatus.Online)
                {
                    this.m_JoystickControl?.ChangeJoystickStrategy();
                }
            }
        }

        public override void DropSubject()
        {
            base.DropSubject();
            this.m_JoystickControl?.DeInit();
        }

        public override void OnMaxiQuickBobDeviceStatusChanged(object sender, EventArgs e)
        {
            this.InitJoystickController();
        }

        /// <summary>
        /// Device changes do nothing here. Reinitialization comes only through MaxiQuickBobSet, the
        /// hardware-info-ready event and the status handler.
        /// </summary>
        public override void OnDeviceChanged()
        {

        }
    }
}
