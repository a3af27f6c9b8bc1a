using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Dps
{
    /// <summary>
    /// geht im BK4 und BK5
    /// </summary>
    public interface IDpsDevices
    {
        /// <summary>
        /// Raised when the DPS hardware object is replaced, so holders of DpsHardware must fetch it
        /// again.
        /// </summary>
        event EventHandler OnDeviceChanged;
        IRS232Base DpsHardware { get; }
        /// <summary>
        /// BegleitdatenController-Hardware hat Vorrang gegenüber Hardware in den MiraVel.Common.Param.cs
        /// </summary>
        void Initialize();
    }
}
