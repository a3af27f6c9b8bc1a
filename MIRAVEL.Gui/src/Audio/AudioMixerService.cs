using System;
using System.Linq;
using System.Reflection;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using log4net;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Gui.Interface.Audio;
using MIRAVEL.Hardware.Interface.Audio;

namespace MIRAVEL.Gui.Audio
{
    /// <summary>
    /// Mixes VoIP audio and the low-battery warning into one WASAPI output that exists only while
    /// at least one of them is active.
    /// </summary>
    public class AudioMixerService : IAudioMixerService, IDisposable
    {
        private WasapiOut m_AudioOutput;
        private MixingSampleProvider m_Mixer;
        private BufferedWaveProvider m_VoIpBufferedWaveProvider;
        private ISampleProvider m_VoIpProvider;

        private WaveFileReader m_AccuLowAudioFile;
        private ISampleProvider m_AccuLowProvider;

        private readonly Object m_MixerLock = new Object();

        private readonly IAudioVoIpDevice m_AudioDevice = ContainerProvider.GetInstance<IAudioVoIpDevice>();
        private readonly ILog m_Log = ContainerProvider.GetInstance<ILog4NetFactory>().Create(MethodBase.GetCurrentMethod()?.DeclaringType);

        private bool m_IsVoIpPlaying;

        public bool IsVoIpPlaying
        {
            get => m_IsVoIpPlaying;
            // Setting the flag rebuilds or tears down the VoIP input; setting true twice creates a
            // new buffer each time.
            set => InitVoIpPlayback(value);
        }

        private bool m_IsAccuEmergencyPlaying;

        public bool IsAccuEmergencyPlaying
        {
            get => m_IsAccuEmergencyPlaying;
            set => InitAccuEmergencyPlayback(value);
        }

        /// <summary>
        /// Registers / removes the VoIP audio data as source for the audio output
        /// </summary>
        /// <param name="aValue">true - add m_Mixer as mixer source provider; false - remove m_Mixer as source</param>
        private void InitVoIpPlayback(bool aValue)
        {
            lock (m_MixerLock)
            {
                // The flag must be set before StartOrStopPlaybackIfNeeded, which reads it to decide
                // whether the output runs.
                m_IsVoIpPlaying = aValue;

                StartOrStopPlaybackIfNeeded();
                if (m_IsVoIpPlaying && m_Mixer != null)
                {
                    // 250 ms buffer; surplus samples are dropped rather than throwing when the network
                    // delivers faster than playback.
                    m_VoIpBufferedWaveProvider = new BufferedWaveProvider(m_Mixer.WaveFormat)
                    {
                        BufferDuration = TimeSpan.FromMilliseconds(250),
                        DiscardOnBufferOverflow = true
                    };

                    m_VoIpBufferedWaveProvider?.ClearBuffer();
                    m_VoIpProvider = m_VoIpBufferedWaveProvider.ToSampleProvider();
                    m_Mixer.AddMixerInput(m_VoIpProvider);
                }
                else
                {
                    m_Mixer?.RemoveMixerInput(m_VoIpProvider);
                    m_VoIpProvider = null;
                    m_VoIpBufferedWaveProvider = null;
                }
            }
        }

        /// <summary>
        /// Output stays alive while either source is wanted.
        /// </summary>
        private bool IsPlaybackActive => IsVoIpPlaying || IsAccuEmergencyPlaying;

        /// <summary>
        /// Handles the emergency voice*wav file when accu is empty.
        /// </summary>
        /// <param name="aValue">true - if emergency play is requested</param>
        private void InitAccuEmergencyPlayback(bool aValue)
        {
            lock (m_MixerLock)
            {
                m_IsAccuEmergencyPlaying = aValue;

                StartOrStopPlaybackIfNeeded();

                // The warning provider is only prepared here; it is added to the mixer by
                // PlayLowBatterySample.
                if (m_IsAccuEmergencyPlaying && m_Mixer != null)
                {
                    var accu = resAudio.Accu_Critical;
                    m_AccuLowAudioFile = new WaveFileReader(accu);

                    // Resampled to the mixer rate because the mixer rejects inputs with a
                    // different sample rate.
                    var wdlResamplingSampleProvider = new
                        WdlResamplingSampleProvider(m_AccuLowAudioFile.ToSampleProvider(),
                            m_Mixer.WaveFormat.SampleRate);
                    m_AccuLowProvider = new VolumeSampleProvider(wdlResamplingSampleProvider) { Volume = 0.1f };
                }
                else
                {
                    m_Mixer?.RemoveMixerInput(m_AccuLowProvider);
                    m_AccuLowAudioFile?.Dispose();
                    m_AccuLowAudioFile = null;
                    m_AccuLowProvider = null;
                }
            }
        }

        /// <summary>
        /// Sets the mixer initial parameters
        /// </summary>
        private void Init()
        {
            // Mixer format is 24 kHz mono IEEE float; every input must match it.
            var waveFormat = WaveFormat.CreateIeeeFloatWaveFormat(24000, 1);
            m_Mixer = new MixingSampleProvider(waveFormat)
            {
                ReadFully = true
            };
            m_AudioOutput = InitWaveOutput(m_AudioDevice.PlaybackDeviceId); // Playback audio device from xml config should be prioritized over windows default device
            m_AudioOutput.Init(m_Mixer);
        }

        /// <summary>
        /// gets MMDevice by a given id
        /// </summary>
        /// <param name="aId">audio device id</param>
        /// <param name="aDataFlow">usecase (speaker = Render / microphone = Capture)</param>
        private MMDevice GetAudioDeviceById(string aId, DataFlow aDataFlow)
        {
            var enumerator = new MMDeviceEnumerator();
            var special = enumerator.EnumerateAudioEndPoints(aDataFlow, DeviceState.Active)
                .FirstOrDefault(x => string.Equals(x.ID, aId));
            // Returns null when no active endpoint has this ID, including an empty ID.
            enumerator.Dispose();

            return special;
        }

        /// <summary>
        /// Initializes WaveOutput
        /// Departments: we should specify the playback device, but it seems that this function is not work properly on use cases:
        /// first change and listen c-ban/wav/otherMedia file on default playback device and then change to normal
        /// </summary>
        /// <param name="aOutputDeviceId"></param>
        private WasapiOut InitWaveOutput(string aOutputDeviceId)
        {
            var playbackDevice = GetAudioDeviceById(aOutputDeviceId, DataFlow.Render);
            // A configured device that is missing or inactive falls back to the Windows default
            // render device; 75 ms latency either way.
            var waveOut = playbackDevice != null ?
                new WasapiOut(playbackDevice, AudioClientShareMode.Shared, true, 75) :
                new WasapiOut(AudioClientShareMode.Shared, 75);

            return waveOut;
        }

        /// <summary>
        /// Adds the received audio samples to the BufferedWaveProvider
        /// </summary>
        /// <param name="aBuffer"></param>
        /// <param name="aOffset"></param>
        /// <param name="aCount"></param>
        public void AddVoiceChatSamples(byte[] aBuffer, int aOffset, int aCount)
        {
            // Ignored while VoIP playback is off. Bytes must already be in the mixer format.
            m_VoIpBufferedWaveProvider?.AddSamples(aBuffer, aOffset, aCount);
        }

        /// <summary>
        /// Resets the accu audio sample and starts playing the sample
        /// </summary>
        public void PlayLowBatterySample()
        {
            lock (m_MixerLock)
            {
                if (m_AudioOutput == null || m_Mixer == null || m_AccuLowProvider == null)
                {
                    return;
                }

                try
                {
                    // Removing before rewinding avoids the input being played twice if it is still
                    // in the mixer.
                    m_Mixer.RemoveMixerInput(m_AccuLowProvider);
                    m_AccuLowAudioFile.Position = 0;
                    m_Mixer.AddMixerInput(m_AccuLowProvider);
                }
                catch (Exception e)
                {
                    m_Log.Error(e.GetType().Name + ": " + e.Message + "; " + e.InnerException?.Message);
                }
            }
        }

        /// <summary>
        /// Starts or stops playback if needed
        /// </summary>
        private void StartOrStopPlaybackIfNeeded()
        {
            if (IsPlaybackActive)
            {
                // Init recreates mixer and output, so inputs present before are gone after a
                // restart.
                if (m_AudioOutput == null || m_AudioOutput.PlaybackState != PlaybackState.Playing)
                {
                    Init();
                    m_AudioOutput?.Play();
                }
            }

            if (!IsPlaybackActive)
            {
                m_AudioOutput?.Stop();
                // Releases mixer and output once both sources are off; the next start builds new
                // ones.
                Dispose();
            }
        }

        /// <summary>
        /// Disposes the audio mixer and releases its ressources
        /// </summary>
        public void Dispose()
        {
            m_AudioOutput?.Stop();
            m_Mixer?.RemoveAllMixerInputs();
            m_AudioOutput?.Dispose();
            m_VoIpBufferedWaveProvider?.ClearBuffer();
            m_Mixer = null;
            m_AudioOutput = null;
        }
    }
}
