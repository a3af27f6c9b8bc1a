using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der Winchinfo.
    /// </summary>
    public interface IMainWinchInfo : IWinchInfo, IBP2DetailWinchInfo
    {
        /// <summary>
        /// Maximum motor voltage and current of the main winch.
        /// </summary>
        double WinchMotorMaxVoltage { get; }

        double WinchMotorMaxCurrent { get; }

        bool CableDragAdjustable { get; }

        /// <summary>
        /// Kommunikation mit der Pano-Protokoll-€xtension.
        /// </summary>
        bool PanoramoCapable { get; }

        /// <summary>
        /// True, wenn elektronische Lisy vorhanden (kommunikationsfähig.)
        /// </summary>
        bool LisyCapable { get; }

        //Helper
        void SetLcCalibrationValue(double aLcCalibrationValue);

        /// <summary>
        /// Reads the winch info from the hardware again.
        /// </summary>
        void UpdateInfoFromHardware();

        /// <summary>
        /// The calibration value last set through SetLcCalibrationValue.
        /// </summary>
        double LcCalibrationValue { get; }
    }
}
