using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Gemeinsames Interface für IKraInfo und IKraCanifoInfo (bis auf Spannungen und WV-Filter).
    /// </summary>
    public interface IKraInfoCommon : IHardwareInfoReady, IDeviceVersionInformation, IBp2Detail, IBp2Feature
    {   
        /// <summary>
        /// Tractor type; OnTractorDeviceChanged reports changes.
        /// </summary>
        ETractorDevices TractorDevice { get; }

        event EventHandler OnTractorDeviceChanged;

        /// <summary>
        /// Operating time of the tractor.
        /// </summary>
        int OperationTime { get; }
    }
}
