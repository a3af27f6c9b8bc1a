/*
 * Client side of a gRPC camera-control service that runs automatic camera inspection and streams
 * detections back. ConnectToServer opens the channel from the configured address and port and
 * sends the configured local address and port to the server. It marks the state Ready only if the
 * channel is Ready, and every call that uses m_Client needs it to have run first. Init forwards
 * camera movement changes from the Bob device to the server and starts a 200 ms timer that reports
 * state changes of a Ready channel. Stopping inspection sets a flag that ends the detection
 * streaming loop.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using System.Timers;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Service.Interface.GrpcAutoCam;
using log4net;
using static CameraControlServer;
using Grpc.Core;
using MIRAVEL.Hardware.Interface;

namespace MIRAVEL.Service.GrpcAutoCam.Client
{
    public class GrpcAutoCamClientService : CameraControlServerBase, IGrpcAutoCamClientService
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        #region Fields

        private Channel m_Channel;
        private Timer m_GrpcStatusTimer;
        public event GrpcStatusChangedEvent OnGrpcStatusChanged;
        public event DelegateOnDetectionChanged OnDetectionChanged;
        /// <summary>
        /// Last state the timer acted on. It becomes Ready only at the end of a successful
        /// ConnectToServer and Idle at connect start and on shutdown, and the timer does nothing
        /// unless it is Ready.
        /// </summary>
        private ChannelState m_ChannelState;

        /// <summary>
        /// Set by StopAutoCamInspection and read after each streamed message, so the stream ends
        /// only once a further message arrives.
        /// </summary>
        private bool m_StopDetectionStream;
        
        private IConfigurationManager m_ConfigManager;

        private CameraControlServerClient m_Client;

        private AsyncServerStreamingCall<DetectionResponse> m_DetectionResponse;

        #endregion
        
        private ICameraMoveToAngle m_CameraMoveToAngle;
        public IConfigurationManager ConfigManager
        {
            // Falls back to the ConfigurationManager singleton on first read unless a manager was
            // assigned before.
            get => m_ConfigManager ?? (m_ConfigManager = ConfigurationManager.Instance);
            set => m_ConfigManager = value;
        }

        public void Init()
        {
            // Movement forwarding is wired up only when the container's ServiceSystemData has a
            // BopDevice that is an IBP2Base reporting OK; otherwise only the timer starts.
            IBP2Base bob = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData")?.BopDevice as IBP2Base;

            if (bob != null && bob.DeviceStatus == EDeviceStatus.OK)
            {
                m_CameraMoveToAngle = bob.GetImplemented<ICameraMoveToAngle>();

                if (m_CameraMoveToAngle != null)
                {
                    // Removing before adding keeps a single subscription when Init runs more than
                    // once.
                    m_CameraMoveToAngle.OnCameraMovementStatusChanged -= OnCameraMovementStatusChanged;
                    m_CameraMoveToAngle.OnCameraMovementStatusChanged += OnCameraMovementStatusChanged;
                }
            }

            StartChannelStatusChangedTimer();
        }

        private void StartChannelStatusChangedTimer()
        {
            if (m_GrpcStatusTimer == null)
            {
                m_GrpcStatusTimer = new Timer(200);
            }

            // Disabling before Start restarts the 200 ms interval, and the detach-then-attach
            // below avoids a duplicate Elapsed handler on repeated Init.
            m_GrpcStatusTimer.Enabled = false;
            
            m_GrpcStatusTimer.Elapsed -= OnGrpcStatusTimerElapsed;
            m_GrpcStatusTimer.Elapsed += OnGrpcStatusTimerElapsed;

            m_GrpcStatusTimer.Start();
        }

        /// <summary>
        /// Runs on a thread-pool thread. Once a change is reported, the stored state is no longer
        /// Ready, so at most one transition away from Ready is reported per successful connection.
        /// The Idle state set by ShutdownChannel also keeps this handler from touching a null
        /// m_Channel.
        /// </summary>
        private void OnGrpcStatusTimerElapsed(object aSender, ElapsedEventArgs aE)
        {
            if (m_ChannelState == ChannelState.Ready)
            {
                if (m_Channel.State != m_ChannelState)
                {
                    m_ChannelState = m_Channel.State;
                    
                    // Maps by name from the gRPC ChannelState to EChannelState; a state with no
                    // member of the same name raises nothing.
                    if (Enum.TryParse(m_Channel.State.ToString(), out EChannelState channelState))
                    {
                        OnGrpcStatusChanged?.Invoke(channelState);
                    }
                }
            }
        }

        /// <summary>
        /// The event signature is synchronous, so this handler is async void and the server's
        /// acknowledgement is not used.
        /// </summary>
        private async void OnCameraMovementStatusChanged(object aSender, int aValue)
        {
            await CameraMovementStatusChanged(aValue);
        }

        public void DeInit()
        {
            if (m_CameraMoveToAngle != null)
            {
                m_CameraMoveToAngle.OnCameraMovementStatusChanged -= OnCameraMovementStatusChanged;
            }

            m_GrpcStatusTimer?.Stop();
        }

        public void ConnectToServer()
        {
            // Setting Idle first keeps the timer silent while the channel is being replaced.
            m_ChannelState = ChannelState.Idle;
            string serverAddress = ConfigManager.GetValue(ConfigurationManager.Keys.Application.Network.GRPC.AutoCamInspection.ServerAddressAi).ToString();
            int port = (int)ConfigManager.GetValue(ConfigurationManager.Keys.Application.Network.GRPC.AutoCamInspection.PortAi);
            LOG.Info($"Server and Port: {serverAddress}:{port}");
            m_Channel = new Channel(serverAddress + ":" + port, ChannelCredentials.Insecure);
            LOG.Info($"Channel ok: {m_Channel.State}");
            
            LOG.Info($"Channel ConnectAsync...");
            // Waits at most 6 seconds; a timeout does not throw here, and the channel state is
            // checked afterwards instead.
            m_Channel.ConnectAsync().Wait(6000);
            LOG.Info($"Channel ConnectAsync... ok, Channel.State: {m_Channel.State}");
            
            LOG.Info("Client Create...");
            m_Client = new CameraControlServerClient(m_Channel);
            LOG.Info("Client Create... ok");

            LOG.Info("GetLocalIpAddress...");
            string serverAdressEvo = ConfigManager.GetValue(ConfigurationManager.Keys.Application.Network.GRPC.AutoCamInspection.LocalIpAddress).ToString();
            LOG.Info("GetLocalIpAddress... ok");
            int portEvo = (int)ConfigManager.GetValue(ConfigurationManager.Keys.Application.Network.GRPC.AutoCamInspection.PortEvo);

            LOG.Info($"serverAdressEvo: {serverAdressEvo}:{portEvo}");
                
            // In TransientFailure the Connect request is skipped and the final check below throws.
            if (m_Channel.State != ChannelState.TransientFailure)
            {
                LOG.Info("Client.Connect...");

                // Tells the server where to reach this side, sending the port as a string with a 6
                // second deadline; a negative acknowledgement is only logged.
                AcknowledgeResponse response = m_Client?.Connect(
                    new ConnectRequest 
                    {
                        Host = serverAdressEvo,
                        Port = portEvo.ToString()
                    },
                    deadline: DateTime.UtcNow.AddSeconds(6));
                
                if (response.Akn)
                {
                    LOG.Info("Client.Connect... ok");
                }
                else
                {
                    LOG.Info("Client.Connect... error!!");
                }
                
            }

            // Throws unless the channel is Ready, whatever the acknowledgement said. Only success
            // sets Ready and lets the timer report changes.
            if (m_Channel.State != ChannelState.Ready)
            {
                throw new Exception("Error connecting to server " + serverAddress + ":" + port);
            }
            m_ChannelState = ChannelState.Ready;

        }

        public bool IsConnectedToAiServer()
        {
            return m_Channel?.State == ChannelState.Ready;
        }

        public string GetLocalIpAddress()
        {
            // Returns the first IPv4 address in this host's DNS entry, falling back to the
            // configured value when there is none. ConnectToServer reads the configured value
            // directly rather than calling this.
            foreach (var ip in System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            return ConfigManager.GetValue(ConfigurationManager.Keys.Application.Network.GRPC.AutoCamInspection.LocalIpAddress).ToString();
        }

        /// <summary>
        /// Async void: callers get control back at the await, so the client and channel are cleared
        /// only after the server answers the disconnect.
        /// </summary>
        public async void CloseConnection()
        {
            if (m_Client != null)
            {
                await m_Client.DisconnectAsync(new Request());
            }
            
            m_Client = null;

            ShutdownChannel();
        }

        public void ShutdownChannel()
        {
            // Blocks until the channel has shut down, and resetting the state to Idle stops the
            // timer from reporting.
            m_Channel?.ShutdownAsync().Wait();
            m_Channel = null;
            m_ChannelState = ChannelState.Idle;
        }
        
        public async Task<bool> StartAutoCamInspection()
        {
            // Cleared before starting, so a streaming loop begun after an earlier stop does not
            // end at once.
            m_StopDetectionStream = false;
            AcknowledgeResponse result = await m_Client.StartAsync(new Request());

            return result.Akn;
        }

        public async Task<bool> StopAutoCamInspection()
        {
            m_StopDetectionStream = true;
            AcknowledgeResponse result = await m_Client.StopAsync(new Request());

            return result.Akn;
        }

        public async Task<bool> CameraMovementStatusChanged(int aValue)
        {
            AcknowledgeResponse result = await m_Client.CameraMovementStatusChangedAsync(new CameraMovementStatus { StatusFlag = aValue });
            return result.Akn;
        }

        public async Task<int> GetStatus()
        {
            var status = await m_Client.GetStatusAsync(new Request());
            return status.Status;
        }

        /// <summary>
        /// Server-streaming call that reads messages until the server ends the stream or the stop
        /// flag is seen. It raises OnDetectionChanged once per message with a new list, then
        /// disposes the call.
        /// </summary>
        public async Task StartDetectionStreaming()
        {
            m_DetectionResponse = m_Client.GetDetections(new Request());

            if (m_DetectionResponse?.ResponseStream != null)
            {
                while (m_DetectionResponse?.ResponseStream != null && await m_DetectionResponse.ResponseStream.MoveNext())
                {
                    var detectionsList = new List<IDetectionResponseStream>();

                    var detections = m_DetectionResponse.ResponseStream.Current.Detections;
                    foreach (var detection in detections)
                    {
                        var item = new DetectionResponseStream();
  
                        // A detection without a Bbox keeps this rect at zero position and size.
                        var boxRect = new System.Windows.Rect();
                        if (detection.Bbox != null)
                        {
                            boxRect.X = detection.Bbox.X;
                            boxRect.Y = detection.Bbox.Y;
                            boxRect.Width = detection.Bbox.Width;
                            boxRect.Height = detection.Bbox.Height;
                        }
                        item.BoxRect = boxRect;

                        item.CategoryId = detection.CategoryId;
                        item.CategoryName = detection.CategoryName;
                        item.Score = detection.Score;
                        item.TrackingId = detection.TrackingId;
                        
                        detectionsList.Add(item);
                    }

                    OnDetectionChanged?.Invoke(detectionsList);
                    // Checked after the event, so the message that arrives after a stop is still
                    // delivered before the loop ends.
                    if (m_StopDetectionStream)
                    {
                        break;
                    }
                }
            }
            
            m_DetectionResponse?.Dispose();
        }

        public void SentOrderID(Guid aOrderID)
        {
            // Blocking unary call: the order id goes over as the GUID's string form, and the reply
            // is not used.
            m_Client.SentOrderId(new SentOrderIdMsg { Guid = aOrderID.ToString() });
        }
    }
}
