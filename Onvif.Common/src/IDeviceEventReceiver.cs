/*
 * Contract for a disposable receiver exposing an EventReceived event and an async, cancellable
 * Start.
 */
using System;
using System.Threading.Tasks;

namespace Onvif.Common
{
    public interface IDeviceEventReceiver : IDisposable
    {
        event EventHandler<DeviceEventArgs> EventReceived;
        Task Start(System.Threading.CancellationToken cancellationToken);
    }
}
