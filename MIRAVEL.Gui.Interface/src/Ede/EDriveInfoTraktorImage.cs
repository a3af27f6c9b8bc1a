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
        Anchored = 11,
        AnchoredActive = 12,
        Brake = 13,
        BrakeKoppelungBremse = 14,
        BrakePlus_Active = 15,
        Hold = 16,
        Hold_Active = 17,
        None = 18,
        NotLoaded = 19,
        NotLoadedActive = 20,
        Reverse = 21,
        ReverseActive = 22,
        Reverse_Active = 23,
        SecondBrakeCircle = 24
    }
}
