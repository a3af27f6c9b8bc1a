/*
 * Selects an EVideoInput separately for the main and lateral paths, can route main to Ethernet Rx,
 * and reads back both selections.
 */
namespace MIRAVEL.Hardware.Interface.Video
{
    public interface IVideoSwitchInputSelect
    {
        void SelectVideoSignalMain(EVideoInput aVideoInput);
        void SelectVideoSignalLateral(EVideoInput aVideoInput);
        void SwitchMainInputToEthernetRx();

        EVideoInput VideoSignalLateral { get; }
        EVideoInput VideoSignalMain {get; }
    }
}
