namespace MIRAVEL.Hardware.Interface.Video
{
    // all available Video Inputs for Video Switch ==============

    public enum EVideoSwitchInput
    {
        /// <summary>
        /// None is the only negative value; the real inputs run from 0 to 2, so a negative check
        /// means no input or no switch.
        /// </summary>
        None = -1,           // no Input Selected / No Switch
        Main = 0,            // Default: Camera for Horizontal inspection
        Lateral = 1,         // Lateral Camera for Connection Exploration (SiSt / XP / IBISWalk)
        Cutter = 2,          // Cutter, only Preview
        kEthernetRxInput = 3,
        kLateralInput = 4,
        kMainInput = 5
    }
}
