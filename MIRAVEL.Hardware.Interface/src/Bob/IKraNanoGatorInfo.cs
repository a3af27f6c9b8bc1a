using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der KRA-Info für den NanoGator.
    /// </summary>
    public interface IKraNanoGatorInfo : IKraInfoCommon
    {       
        event BoolDataChangedEventHandler OnSnakeModeAvailableDataChanged;
        
        /// <summary>
        /// True when the NanoGator tractor offers snake mode.
        /// </summary>
        bool SnakeModeAvailable { get; }
    }
}
