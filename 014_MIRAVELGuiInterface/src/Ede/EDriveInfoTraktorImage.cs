namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Image of Traktor in EDriveInfo
    /// </summary>
    public enum EDriveInfoTraktorImage
    {
        /// <summary>
        /// Image with Brakes Off
        /// </summary>
        BrakeOff = 0,

        /// <summary>
        /// Image with Brakes ON
        /// </summary>
        BrakeOn = 1,

        /// <summary>
        /// Image with Tempomat
        /// </summary>
        Tempomat = 2,

        /// <summary>
        /// Image with Tempomat and Lisy
        /// </summary>
        TempomatLisy = 3,

        /// <summary>
        /// Image with Tempomat and Brakes offAutomatically
        /// </summary>
        TempomatAutoOff = 4,

        /// <summary>
        /// Image with Tempomat,  Brakes Off and Lisy
        /// </summary>
        TempomatAutoOffLisy = 5,

        /// <summary>
        /// Image with Holdmode Off
        /// </summary>
        HoldOff = 6,

        /// <summary>
        /// Image with Holdmode On
        /// </summary>
        HoldOn = 7,

        /// <summary>
        /// Image withActive Converter Off
        /// </summary>
        ActiveReverseDriveOff = 8,

        /// <summary>
        /// Image with Active Converter On
        /// </summary>
        ActiveReverseDriveOn = 9,

        /// <summary>
        /// Image with Brakes On (+ tempomat active)
        /// </summary>
        BrakePlusOn = 10,
    }
}
