/*
 * Watches for a serial port by name and raises an event carrying a string when the port is found.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface ISerialPortObserver : IBp2Feature
    {
        event EventHandler<string> OnFoundSerialPort;

        void WatchForSerialPort(string aPortName);

        void StopWatching();
    }
}
