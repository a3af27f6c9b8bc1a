/*
 * Abstract event data that carries one roll, pitch and yaw sample; subclasses provide the storage.
 */
using System;
using MIRAVEL.Common.Interface.IMU;

namespace MIRAVEL.Hardware.Interface.Common
{
    public abstract class IIMUDataEventArgs : EventArgs
    {
        public abstract IRollPitchYawSample Data
        {
            get;
            set;
        }
    }
}
