/*
 * Extends the common KRA info with steering and pull-power-balance availability, video channel
 * count, pull-power values, roll-angle and camera availability flags, the cutter module, and
 * UpdateKraInfo.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der KRA-Info.
    /// </summary>
    public interface IKraInfo : IKraInfoCommon
    {       
        bool SteeringAvailable { get; }

        int CountVideoChannel { get; }

        bool PullPowerBalanceAvailable { get; }

        /// <summary>
        /// Four values cover left and right at 15 V and 45 V. OnKraInfoPullPowerValuesReceived
        /// carries no data, so handlers read all four.
        /// </summary>
        int PullPowerLeft15Volt { get; }

        int PullPowerRight15Volt { get; }

        int PullPowerLeft45Volt { get; }

        int PullPowerRight45Volt { get; }

        bool IsRollAngleAvailable { get; }

        bool IsRearCameraAvailableAtSecondVideoChannel { get; }

        bool IsRearCameraExpectedOnSecondVideoChannel { get; }

        bool IsFrontCameraConnected { get; }

        void UpdateKraInfo();

        ECutterModule CutterModule { get; }

        event EventHandler OnKraInfoPullPowerValuesReceived;

        event AvailabilityChangedEvent OnIsRearCameraAvailableAtSecondVideoChannelChanged;

        event ECutterModuleEvent OnCutterModuleChanged;
    }
}
