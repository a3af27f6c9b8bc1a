/*
 * Runs a two-way voice link over UDP: microphone audio is captured as 24 kHz mono 32-bit float,
 * queued in chunks and sent to the other client, while received datagrams go straight to the audio
 * mixer. StartVoIp opens the socket, starts capture and launches a send loop and a receive loop,
 * and both loops run only while VoIpStatus is not None. StopVoIp sets None and closes capture and
 * the socket, and the loops end on that. The status moves None, Init, CommInit, then Communicating
 * once data arrives, and drops back to CommInit after a second with no incoming data.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Service.Interface.ApplicationEvents;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Audio;
using System;
using System.Threading.Tasks;
using MIRAVEL.Gui.Interface.Audio;
using MIRAVEL.Gui.Interface.Dialogs;
using log4net;
using System.Collections.Generic;
using System.Media;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Linq;
using System.Timers;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using Timer = System.Timers.Timer;

namespace MIRAVEL.Gui.Bob
{
    public class AudioVoIpHelper
    {
        /// <summary>
        /// The logger is created for the declaring type of this code, so log entries carry this
        /// class as their source.
        /// </summary>
        private readonly ILog m_Log = ContainerProvider.GetInstance<MIRAVEL.Common.Interface.Logging.ILog4NetFactory>().Create(MethodBase.GetCurrentMethod()?.DeclaringType);

        /// <summary>
        /// Resolved from the container at construction; StartVoIp resolves it again if it is null,
        /// and RegisterEvents and UnregisterEvents skip device events while it is null.
        /// </summary>
        public IAudioVoIpDevice AudioDevice { get; private set; } = ContainerProvider.GetInstance<IAudioVoIpDevice>();

        // WaveIn and WaveFormat are used for recording audio data from the microphone
        private WasapiCapture m_WaveIn;

        // Queue and lock object for managing audio data to be sent over the network
        private readonly Queue<byte[]> m_AudioQueue = new Queue<byte[]>();
        private readonly object m_QueueLock = new object();

        // UDP client, IP endpoint, and VoIP status for network communication
        private UdpClient m_UdpClient;

        private IPEndPoint m_RemoteEndPoint;
        /// <summary>
        /// Written through the VoIpStatus property, except here as its backing store, so every
        /// change raises OnVoIpStatusChanged.
        /// </summary>
        private EVoIpStatus m_VoIpStatus;

        // Service used for mixing audio data
        private readonly IAudioMixerService m_AudioMixerService = ContainerProvider.GetInstance<IAudioMixerService>();

        // Event triggered when the VoIP status changes
        public event VoIpStatusChanged OnVoIpStatusChanged;

        public bool VoIpVisible { get; set; } = false;

        /// <summary>
        /// Hides the VoIP controls and ends any running session when the device changes, so no
        /// socket or capture stays bound to the old settings.
        /// </summary>
        public void AfterSetDevice()
        {
            VoIpVisible = false;
            if (m_VoIpStatus != EVoIpStatus.None)
            {
                StopVoIp();
            }
        }

        #region Register and unregister events

        public void RegisterEvents()
        {
            var lAppEvents = ContainerProvider.GetInstance<IApplicationEventManager>("ApplicationEventManager");
            lAppEvents.RegisterSubscriber(HandleProgramShutdown,
                EIBAKApplicationEvent.ApplicationCloseCanceled,
                EIBAKApplicationEvent.ApplicationClose);
            if (AudioDevice != null)
            {
                AudioDevice.OnAudioDeviceSettingsChanged += OnAudioDeviceSettingsChanged;
            }
        }

        public void UnregisterEvents()
        {
            var lAppEvents = ContainerProvider.GetInstance<IApplicationEventManager>("ApplicationEventManager");
            lAppEvents.UnregisterSubscriber(HandleProgramShutdown,
                EIBAKApplicationEvent.ApplicationCloseCanceled,
                EIBAKApplicationEvent.ApplicationClose);
            if (AudioDevice != null)
            {
                AudioDevice.OnAudioDeviceSettingsChanged -= OnAudioDeviceSettingsChanged;
            }
        }

        private void HandleProgramShutdown(object aSender, ApplicationEventArgs aE)
        {
            StopVoIp();
        }

        private void OnAudioDeviceSettingsChanged(object aSender, EventArgs aE)
        {
            // Only an active session on an active device is stopped, and the user is then warned
            // to start again so the new settings are picked up.
            if (VoIpStatus != EVoIpStatus.None && AudioDevice.IsActive)
            {
                StopVoIp();
                MessageDialog.Instance.ShowMessageBox(EDlgIcons.Warn,
                    resMessageText.VoIpConfigChangeRestart, resMessageText.VoIpConfigChange);
            }
        }

        #endregion

        public EVoIpStatus VoIpStatus
        {
            get { return m_VoIpStatus; }
            // The event fires on every assignment, even if the value is unchanged, and can fire on
            // a timer thread-pool thread when the receive timeout resets the status.
            set
            {
                m_VoIpStatus = value;
                OnVoIpStatusChanged?.Invoke(m_VoIpStatus);
            }
        }

        // Timer to check if audio data is still being received
        private Timer m_AudioReceiveTimer;

        /// <summary>
        /// Returns false without changing any state when neither the configured nor the default
        /// remote address is set; returns false after stopping and showing an error if setup
        /// throws.
        /// </summary>
        public bool StartVoIp()
        {
            var lResult = true;
            if (AudioDevice == null)
            {
                AudioDevice = ContainerProvider.GetInstance<IAudioVoIpDevice>();
            }

            try
            {
                var lRemoteIp = AudioDevice.IpAdressOtherClient;

                if (string.IsNullOrEmpty(lRemoteIp))
                {
                    lRemoteIp = AudioDevice.DefaultIpAdressOtherClient;
                }

                if (string.IsNullOrEmpty(lRemoteIp))
                {
                    return false;
                }

                // Status must leave None before the loops start, since both loops exit at once
                // while it is None.
                VoIpStatus = EVoIpStatus.Init;

                m_AudioMixerService.IsVoIpPlaying = true;

                InitAudioTimer();

                // A malformed address makes Parse throw, which reaches the general catch and
                // ShowException.
                var lIPAdress = IPAddress.Parse(lRemoteIp ?? "0");
                // The local socket binds to the same port number that is used as the remote port,
                // so both clients must share one configured port.
                m_UdpClient = new UdpClient(AudioDevice.Port);
                m_RemoteEndPoint = new IPEndPoint(lIPAdress, AudioDevice.Port);

                // IEEE float at 24000 Hz with one channel is 4 bytes per sample, so one second of
                // audio is 96000 bytes before chunking into datagrams.
                var lWaveFormat = WaveFormat.CreateIeeeFloatWaveFormat(24000, 1);
                m_WaveIn = InitWaveInput(AudioDevice.MicrophoneId, lWaveFormat);
                m_WaveIn.DataAvailable -= OnDataAvailable;
                m_WaveIn.DataAvailable += OnDataAvailable;
                m_WaveIn.StartRecording();

                // Neither loop is awaited: both run on their own while StartVoIp returns, and they
                // end when the status becomes None or the socket is cleared.
                SendAudioDataLoopAsync();
                ReceiveAudioDataLoop();

                VoIpStatus = EVoIpStatus.CommInit;
            }
            catch (UnauthorizedAccessException lUaEx)
            {
                lResult = false;
                StopVoIp();
                MessageDialog.Instance.ShowMessageBox(EDlgIcons.Error,
                    resMessageText.VoIPErrorMicrophoneAccess, resMessageText.VoIpErrorCaption);
                m_Log.Error(lUaEx.GetType().Name + ": " + lUaEx.Message + "; " + lUaEx.InnerException?.Message);
            }
            catch (Exception lEx)
            {
                lResult = false;
                ShowException(lEx);
            }

            return lResult;
        }

        /// <summary>
        /// Initializes the audio input device based on the given microphone ID and waveformat to record the audio.
        /// </summary>
        /// <param name="aMicrophoneId">The microphone device ID.</param>
        /// <param name="aWaveFormat">The waveformat to be used.</param>
        /// <returns>A WasapiCapture object representing the initialized audio input device.</returns>
        private WasapiCapture InitWaveInput(string aMicrophoneId, WaveFormat aWaveFormat)
        {
            // When no active capture endpoint matches the ID, capture falls back to the system
            // default microphone; the format is set before recording starts.
            WasapiCapture lWasapiCapture;

            var lMicDevice = GetAudioDeviceById(aMicrophoneId, DataFlow.Capture);
            if (lMicDevice != null)
            {
                lWasapiCapture = new WasapiCapture(lMicDevice);
            }
            else
            {
                lWasapiCapture = new WasapiCapture();
            }
            lWasapiCapture.WaveFormat = aWaveFormat;

            return lWasapiCapture;
        }

        private void InitAudioTimer()
        {
            // The timer is built once and reused by later sessions; it is not started here but
            // only after the first datagram arrives.
            if (m_AudioReceiveTimer == null)
            {
                // System.Timers.Timer repeats by default, so while no data arrives it fires every
                // 1000 ms.
                m_AudioReceiveTimer = new Timer(1000);
                m_AudioReceiveTimer.Elapsed -= ReceiveAudioDataTimeoutTimer;
                m_AudioReceiveTimer.Elapsed += ReceiveAudioDataTimeoutTimer;
            }
        }

        /// <summary>
        /// Event handler for when data is available during audio recording.
        /// Copies the recorded buffer to a new array and enqueues it for future use.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data containing the recorded buffer and the number of bytes recorded.</param>
        private void OnDataAvailable(object sender, WaveInEventArgs e)
        {
            // Only BytesRecorded bytes are valid in the event buffer, and the copy keeps each
            // queued chunk independent of that buffer.
            var lRecordedBuffer = new byte[e.BytesRecorded];
            Buffer.BlockCopy(e.Buffer, 0, lRecordedBuffer, 0, e.BytesRecorded);

            // The capture callback and the send loop run on different threads, so every queue
            // access goes through the same lock.
            lock (m_QueueLock)
            {
                m_AudioQueue.Enqueue(lRecordedBuffer);
            }
        }

        /// <summary>
        /// Asynchronous method that continuously sends audio data to a remote endpoint via UDP.
        /// </summary>
        private async Task SendAudioDataLoopAsync()
        {
            try
            {
                // Each queued chunk goes out as one datagram, in capture order; the try surrounds
                // the whole loop, so a send error logs and ends sending for this session.
                while (VoIpStatus != EVoIpStatus.None && m_UdpClient != null)
                {
                    byte[] lData = null;

                    lock (m_QueueLock)
                    {
                        if (m_AudioQueue.Count > 0)
                        {
                            lData = m_AudioQueue.Dequeue();
                        }
                    }

                    if (lData != null && m_RemoteEndPoint != null)
                    {
                        // A chunk dequeued in the same pass that the endpoint is null is dropped.
                        await m_UdpClient.SendAsync(lData, lData.Length, m_RemoteEndPoint);
                    }
                    else
                    {
                        // No data to send, wait a bit
                        await Task.Delay(10);
                    }
                }
            }
            catch (Exception lEx)
            {
                m_Log.Error("Error sending audio data: " + lEx.Message);
            }
        }

        /// <summary>
        /// Asynchronously receives audio data using UDP protocol.
        /// </summary>
        private async Task ReceiveAudioDataLoop()
        {
            while (VoIpStatus != EVoIpStatus.None && m_UdpClient != null)
            {
                try
                {
                    // Each datagram is passed to the mixer unchanged, so the other client must
                    // send the same float 24 kHz mono format.
                    var lResult = await m_UdpClient.ReceiveAsync();
                    var lReceivedData = lResult.Buffer;

                    if (lReceivedData != null && lReceivedData.Length > 0)
                    {
                        m_AudioMixerService.AddVoiceChatSamples(lReceivedData, 0, lReceivedData.Length);
                        if (VoIpStatus == EVoIpStatus.CommInit)
                        {
                            // First time we receive data from the other client
                            VoIpStatus = EVoIpStatus.Communicating;
                        }
                    }

                    // Restart timer
                    m_AudioReceiveTimer.Stop();
                    // Stop then Start restarts the 1000 ms interval; for example, data at t and
                    // nothing after makes the timer fire at t+1000 ms and set the status back to
                    // CommInit.
                    m_AudioReceiveTimer.Start();
                }
                catch (ObjectDisposedException)
                {
                    // m_UdpClient has been disposed, exit the loop
                    m_Log.Info("Stopped receiving audio data!");
                    // This is the normal exit path once StopVoIp has closed and disposed the
                    // socket.
                    break;
                }
                catch (SocketException se) when (se.SocketErrorCode == SocketError.ConnectionReset)
                {
                    // Handle connection reset, if needed
                    m_Log.Warn("Connection reset by remote host. Continuing loop.");
                    // A connection reset on UDP is logged and the loop keeps receiving at once,
                    // without the delay used for other errors.
                    continue;
                }
                catch (Exception lEx)
                {
                    m_Log.Error($"Error receiving audio data: {lEx.Message}");
                    // The pause keeps a lasting error from spinning the loop at full speed.
                    await Task.Delay(100);
                }
            }
        }


        /// <summary>
        /// Marks the link as waiting again when data stops; the next datagram sets Communicating
        /// again.
        /// </summary>
        private void ReceiveAudioDataTimeoutTimer(object aSender, ElapsedEventArgs aE)
        {
            if (VoIpStatus == EVoIpStatus.Communicating)
            {
                VoIpStatus = EVoIpStatus.CommInit;
            }
        }

        public void StopVoIp()
        {
            // The timer stops first so it cannot flip the status after it has been set to None.
            m_AudioReceiveTimer?.Stop();

            // Setting None before releasing resources makes both loops stop at their next status
            // check.
            VoIpStatus = EVoIpStatus.None;
            if (m_WaveIn != null)
            {
                m_WaveIn.DataAvailable -= OnDataAvailable;
                // The handler is removed before recording stops so no late chunk is queued after
                // teardown.
                m_WaveIn.StopRecording();
                m_WaveIn.Dispose();
                m_WaveIn = null;
            }

            m_AudioMixerService.IsVoIpPlaying = false;

            if (m_UdpClient != null)
            {
                m_UdpClient.Close();
                m_UdpClient?.Dispose();
                m_UdpClient = null;
            }
        }

        private MMDevice GetAudioDeviceById(string aId, DataFlow aDataFlow)
        {
            var lAudioEpEnumerator = new MMDeviceEnumerator();
            // IDs are matched with an exact ordinal compare among active endpoints only; a null or
            // unknown ID yields null, which the caller treats as the default device.
            var lMmDevice = lAudioEpEnumerator.EnumerateAudioEndPoints(aDataFlow, DeviceState.Active).FirstOrDefault(x => string.Equals(x.ID, aId));
            // The enumerator is disposed before returning, and the returned device is used
            // afterwards.
            lAudioEpEnumerator.Dispose();
            return lMmDevice;
        }

        private void ShowException(Exception aException)
        {
            var lExceptionTypeName = aException.GetType().Name;
            // The text is "TypeName, message, inner message", with an empty last part when there
            // is no inner exception; the same text is logged and shown to the user.
            var lText = lExceptionTypeName + ", " + aException.Message + ", " + aException.InnerException?.Message;
            m_Log.Error(lText);

            // Stops only a session that got past None, since StopVoIp also clears the mixer flag
            // and the socket.
            if (VoIpStatus != EVoIpStatus.None)
            {
                StopVoIp();
            }

            MessageDialog.Instance.ShowMessageBox(EDlgIcons.Error,
                lText, resMessageText.VoIpErrorCaption);
        }
    }
}
