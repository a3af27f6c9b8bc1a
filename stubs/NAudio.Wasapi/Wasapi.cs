// Stand-in for NAudio.Wasapi 2.2.1: the Windows Core Audio endpoints (MMDeviceEnumerator over COM) and WASAPI
// playback and capture, which do not run under Mono. One render and one capture endpoint of its own; the
// output reads its provider at the pace of its wave format and drops the samples, the capture delivers silence.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using NAudio.CoreAudioApi;

namespace NAudio.CoreAudioApi
{
    public enum DataFlow { Render, Capture }

    [Flags]
    public enum DeviceState { Active = 1 }

    public enum AudioClientShareMode { Shared }

    /// <summary>An audio endpoint of this machine.</summary>
    public class MMDevice
    {
        internal MMDevice(string aId, string aFriendlyName, DataFlow aDataFlow)
        {
            ID = aId; FriendlyName = aFriendlyName; DataFlow = aDataFlow;
        }

        public string ID { get; }
        public string FriendlyName { get; }
        internal DataFlow DataFlow { get; }
    }

    public class MMDeviceCollection : IEnumerable<MMDevice>
    {
        private readonly List<MMDevice> m_Devices;

        internal MMDeviceCollection(IEnumerable<MMDevice> aDevices) => m_Devices = aDevices.ToList();

        public IEnumerator<MMDevice> GetEnumerator() => m_Devices.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The endpoints of the stand-in, both active: one speaker (the default render endpoint) and one microphone (the default capture endpoint).</summary>
    public class MMDeviceEnumerator : IDisposable
    {
        internal static readonly MMDevice Speakers = new MMDevice("{0.0.0.00000000}.{stand-in-render}", "Speakers (stand-in audio)", DataFlow.Render);
        internal static readonly MMDevice Microphone = new MMDevice("{0.0.1.00000000}.{stand-in-capture}", "Microphone (stand-in audio)", DataFlow.Capture);
        private static readonly MMDevice[] Endpoints = { Speakers, Microphone };

        public MMDeviceCollection EnumerateAudioEndPoints(DataFlow aDataFlow, DeviceState aStateMask) =>
            new MMDeviceCollection(Endpoints.Where(d => d.DataFlow == aDataFlow && (aStateMask & DeviceState.Active) != 0));

        public void Dispose() { }
    }
}

namespace NAudio.Wave
{
    /// <summary>WASAPI output: a thread of its own reads the provider at the pace of its wave format and drops the samples.</summary>
    public class WasapiOut : IWavePlayer
    {
        private readonly MMDevice m_Device;
        private readonly int m_Latency;
        private IWaveProvider m_Provider;
        private Thread m_Thread;
        private volatile PlaybackState m_State = PlaybackState.Stopped;

        public WasapiOut(AudioClientShareMode aShareMode, int aLatency) : this(MMDeviceEnumerator.Speakers, aShareMode, true, aLatency) { }

        /// <summary>
        /// The share mode and event-sync arguments are ignored in this stub, whereas NAudio uses
        /// them to set up the audio client.
        /// </summary>
        public WasapiOut(MMDevice aDevice, AudioClientShareMode aShareMode, bool aUseEventSync, int aLatency)
        {
            m_Device = aDevice; m_Latency = aLatency;
        }

        public event EventHandler<StoppedEventArgs> PlaybackStopped;

        public PlaybackState PlaybackState => m_State;
        public WaveFormat OutputWaveFormat => m_Provider?.WaveFormat;
        /// <summary>
        /// Volume is only stored in this stub and never applied to the discarded samples, unlike
        /// NAudio, which sets the stream volume and rejects values outside 0 to 1.
        /// </summary>
        public float Volume { get; set; } = 1;

        public void Init(IWaveProvider aWaveProvider) => m_Provider = aWaveProvider;

        public void Play()
        {
            if (m_State == PlaybackState.Playing) return;
            bool start = m_State == PlaybackState.Stopped;
            m_State = PlaybackState.Playing;
            if (start)
            {
                m_Thread = new Thread(PlayThread) { IsBackground = true, Name = "WasapiOut " + m_Device.FriendlyName };
                m_Thread.Start();
            }
        }

        public void Pause()
        {
            if (m_State == PlaybackState.Playing) m_State = PlaybackState.Paused;
        }

        public void Stop() => m_State = PlaybackState.Stopped;

        private void PlayThread()
        {
            var buffer = new byte[m_Provider.WaveFormat.ConvertLatencyToByteSize(m_Latency)];
            var clock = Stopwatch.StartNew();
            long played = 0;   // bytes handed to the endpoint, paced against the clock
            while (m_State != PlaybackState.Stopped)
            {
                if (m_State == PlaybackState.Paused) { clock.Stop(); Thread.Sleep(10); continue; }
                clock.Start();
                int read = m_Provider.Read(buffer, 0, buffer.Length);
                if (read == 0) break;
                played += read;
                int wait = (int)(played * 1000 / m_Provider.WaveFormat.AverageBytesPerSecond - clock.ElapsedMilliseconds);
                if (wait > 0) Thread.Sleep(wait);
            }
            m_State = PlaybackState.Stopped;
            // Raised on the playback thread in this stub, whereas NAudio posts it to the
            // SynchronizationContext captured when the output was created.
            PlaybackStopped?.Invoke(this, new StoppedEventArgs(null));
        }

        public void Dispose()
        {
            Stop();
            if (m_Thread != null && m_Thread != Thread.CurrentThread) m_Thread.Join();
            m_Thread = null;
        }
    }

    /// <summary>WASAPI capture: while recording, raises DataAvailable with silent buffers in its wave format at that format's pace.</summary>
    public class WasapiCapture : IWaveIn
    {
        private const int BufferMilliseconds = 100;
        private readonly MMDevice m_Device;
        private Thread m_Thread;
        private volatile bool m_Recording;

        public WasapiCapture() : this(MMDeviceEnumerator.Microphone) { }

        public WasapiCapture(MMDevice aCaptureDevice)
        {
            m_Device = aCaptureDevice;
            // A fixed format in this stub, unlike NAudio, which takes the endpoint's mix format
            // from its audio client.
            WaveFormat = WaveFormat.CreateIeeeFloatWaveFormat(48000, 2);   // the shared-mode mix format of the endpoint
        }

        public WaveFormat WaveFormat { get; set; }

        public event EventHandler<WaveInEventArgs> DataAvailable;
        public event EventHandler<StoppedEventArgs> RecordingStopped;

        public void StartRecording()
        {
            if (m_Recording) throw new InvalidOperationException("Previous recording still in progress");
            m_Recording = true;
            m_Thread = new Thread(CaptureThread) { IsBackground = true, Name = "WasapiCapture " + m_Device.FriendlyName };
            m_Thread.Start();
        }

        public void StopRecording() => m_Recording = false;

        private void CaptureThread()
        {
            var buffer = new byte[WaveFormat.ConvertLatencyToByteSize(BufferMilliseconds)];
            var clock = Stopwatch.StartNew();
            long recorded = 0;
            while (m_Recording)
            {
                recorded += buffer.Length;
                int wait = (int)(recorded * 1000 / WaveFormat.AverageBytesPerSecond - clock.ElapsedMilliseconds);
                if (wait > 0) Thread.Sleep(wait);
                if (m_Recording) DataAvailable?.Invoke(this, new WaveInEventArgs(buffer, buffer.Length));
            }
            // Also raised on the capture thread here, not posted to a captured
            // SynchronizationContext as NAudio does.
            RecordingStopped?.Invoke(this, new StoppedEventArgs(null));
        }

        public void Dispose()
        {
            StopRecording();
            if (m_Thread != null && m_Thread != Thread.CurrentThread) m_Thread.Join();
            m_Thread = null;
        }
    }
}
