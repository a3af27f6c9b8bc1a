/*
 * Carries a batch of device notifications to EventReceived handlers; the list is stored as passed,
 * without copying.
 */
using System;
using System.Collections.Generic;

namespace Onvif.Common
{
    public class DeviceEventArgs : EventArgs
    {
        public DeviceEventArgs(List<DeviceEvent> notifications)
        {
            Notifications = notifications;
        }

        /// <summary>
        /// 通知列表
        /// </summary>
        public List<DeviceEvent> Notifications { get; private set; }
    }
}
