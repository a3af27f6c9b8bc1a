/*
 * Describes an intercom view with speakers: readable microphone visibility and on-state, plus a
 * write-only extension kit communication target.
 */
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobIntercom : IViBobBase, IViIntercomSpeakers
    {
        bool MicrophoneVisible { get; set; }
        bool MicrophoneOn { get; set; }
        EIntercomTarget ExtensionKitCommunicationTarget { set; }
    }
}
