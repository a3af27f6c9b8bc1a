namespace MIRAVEL.Hardware.Interface.Dps
{
    /// <summary>
    /// The hardware reading minus the zero compensation gives PressureValue.
    /// </summary>
    public interface IDpsHardwareAirCompensation
    {
        /// <summary>
        /// Pressure Value Zero Compensation for Digital Pressure Sensor - in mbar
        /// </summary>
        decimal? PressureValueZeroCompensation { get; set; }

        decimal? PressureValueHardware { get; }

        /// <summary>
        /// Takes the current reading as the new zero point.
        /// </summary>
        void ZeroCompensation();
    }
}
