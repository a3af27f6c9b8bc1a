using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface einer Fußschalterbox, welche am BP2-Base angeschlossen ist.
    /// </summary>
    public interface IFootSwitcher : IBp2Feature, IBP2DetailDevice
    {
        /// <summary>
        /// True while the foot switch on the BP2-Base is pressed.
        /// </summary>
        bool FootSwitcherDown { get; }

        /// <summary>
        /// Raised when FootSwitcherDown changes.
        /// </summary>
        event BoolDataChangedEventHandler OnFootSwitcherDownChangedEventHandler;
    }
}
