/*
 * Controls an intercom through settable internal and external speaker loudness, microphone,
 * internal mute and communication target, each with its own change event. Extension mode is
 * read-only, and availability has a separate event.
 */
using MIRAVEL.Hardware.Interface.Common;
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der Intercom.
    /// </summary>
    public interface IIntercom : IBp2Feature, IBP2DetailDevice
    {
        /// <summary>
        /// Liegt eine Intercom in Hardwarekonfiguration vor? Unerheblich ob verfügbar.
        /// </summary>
        bool Exists { get; }

        int LoudnessSpeakerIntern { get; set; }

        int LoudnessSpeakerExtern { get; set; }

        bool MicrophoneOn { get; set; }

        /// <summary>
        /// Only the internal speaker has a mute flag. The external one is controlled through
        /// loudness alone.
        /// </summary>
        bool IsInternSpeakerMuted { get; set; }  //Intern

        /// <summary>
        /// Aktuelle Kommunikationsrichtung.
        /// </summary>
        EIntercomTarget CommunicationTarget { get; set; }

        bool IsExtensionMode { get; }

        /// <summary>
        /// Uses BoolDataChangedEventHandler, while the loudness, mute and target events use
        /// EventHandler&lt;T&gt;, so handlers need matching signatures.
        /// </summary>
        event BoolDataChangedEventHandler OnMicrophoneOnChanged;

        event EventHandler<int> LoudnessSpeakerInternChanged;

        event EventHandler<int> LoudnessSpeakerExternChanged;

        event EventHandler<bool> IsInternSpeakerMutedChanged;

        event EventHandler<EIntercomTarget> OnCommunicationTargetChanged;

        event AvailabilityChangedEvent OnAvailabilityChanged;
    }
}
