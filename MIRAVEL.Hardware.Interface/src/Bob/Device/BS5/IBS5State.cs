using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BS5
{
    /// <summary>
    /// Operating state of the BS5, which sets how received device status is handled.
    /// </summary>
    public interface IBS5State
    {
        EStateBs5 State { get; }

        IDeviceCommand CommandToGetSystemData { get; }

        /// <summary>
        /// Gibt an, ob Beim aktuellen Status, beim Empfangen des Geräte Status der Empfangene Status
        /// ignoriert wird oder ob die Phantom Meldungen auch in den aktuellen Status gesetzt werden sollen. 
        /// </summary>
        bool IgnoreImmediatelyWaitingForData();

        /// <summary>
        /// Gibt an, ob BS5 wartet das ein Gyroskop vorhanden ist.
        /// </summary>
        bool IgnoreWaitingForGyroscopData { get; }

        void DeviceStatusChanged();

        void SetGyroAutoBias(bool aGyroAutoBias);
        
        bool IgnoreWaitingForData();

        /// <summary>
        /// Returns whether a new status was produced; aNewDeviceStatus is only meaningful when
        /// true.
        /// </summary>
        bool SetDeviceStatusWhileIgnoreWaitingForData(out EDeviceStatus aNewDeviceStatus);

        void DoSomethingAfterSetDeviceStatusWhileIgnoreWaitingForData();
    }
}
