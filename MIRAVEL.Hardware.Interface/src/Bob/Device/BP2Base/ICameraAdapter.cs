/*
 * Camera adapter feature that exposes its connection state and a settable raft connection flag
 * with a change event.
 */
using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface ICameraAdapter : IBp2Feature, IHardwareInfoReady
    {
        bool IsConnected { get; }

        bool IsRaftConnected { get; set; }

        event EventHandler<bool> OnIsRaftConnectedChanged;
    }
}
