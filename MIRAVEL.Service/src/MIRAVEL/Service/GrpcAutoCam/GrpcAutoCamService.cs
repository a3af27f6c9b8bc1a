/*
 * Runs an AI-driven camera control session. A gRPC server built here takes calls from an AI
 * process, while a client service connects to that AI to start inspection and stream detections.
 * Start checks the camera, starts the server, connects the client, hooks joystick, server and
 * client events and reports Running. Joystick movement, an AI error or a gRPC channel leaving
 * Ready ends the session through StopInspection, which tears everything down and clears the
 * connection fields so the next Start rebuilds them. Pause drops only the client and keeps the
 * server. Init must run first, since every path uses the joystick timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Grpc.Core;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Tools;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Service.Interface.GrpcAutoCam;
using log4net;

namespace MIRAVEL.Service.GrpcAutoCam
{
    public class GrpcAutoCamService : IGrpcAutoCamService
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IConfigurationManager m_ConfigManager;
        /// <summary>
        /// Start creates a server only while this is null, so a server kept by Pause is reused.
        /// </summary>
        Grpc.Core.Server m_Server = null;
        /// <summary>
        /// Service bound into m_Server; it raises AI status events and is the object StopTractor
        /// sends engine power through.
        /// </summary>
        Server.GrpcAutoCamServerService m_Ai2Evo = null;
        /// <summary>
        /// Start replaces this with a fresh container instance when it is null or disconnected;
        /// Pause and StopInspection drop it.
        /// </summary>
        IGrpcAutoCamClientService m_AutoCamClient = null;
        /// <summary>
        /// Held so UnSubscribeJoystickEvents removes handlers from the same readers
        /// SubscribeJoystickEvents attached them to.
        /// </summary>
        private IJoystickReader m_JoystickReaderCamera = null;
        private IJoystickReader m_JoystickReaderKra = null;
        /// <summary>
        /// Set on the first joystick event, so the many value-changed events of one movement stop
        /// the session only once; SubscribeJoystickEvents clears it at each Start.
        /// </summary>
        bool m_JoystickMoved;
        System.Timers.Timer m_JoystickTimer;

        /// <summary>
        /// Falls back to ConfigurationManager.Instance on first read unless a manager was assigned
        /// through the setter.
        /// </summary>
        public IConfigurationManager ConfigManager
        {
            get
            {
                return m_ConfigManager ?? (m_ConfigManager = ConfigurationManager.Instance);
            }

            set
            {
                m_ConfigManager = value;
            }
        }

        /// <summary>
        /// Is published whenever the AutoCam status changes.
        /// </summary>
        public event DelegateOnAutoCamStatusChanged OnAutoCamStatusChanged;
        /// <summary>
        /// Is published when the status of the AI changes.
        /// </summary>
        public event DelegateOnAiStatusChanged OnAiStatusChanged;
        /// <summary>
        /// Is published by the AutoCam client in case of changes of the detection-stream.
        /// </summary>
        public event DelegateOnDetectionChanged OnAiDetectionChanged;

        /// <summary>
        /// Always the value most recently passed to OnAutoCamStatusChanged.
        /// </summary>
        public EAutoCamStatus AutoDriveStatus
        {
            get;
            private set;
        }

        #region Interface methods

        public void Init()
        {
            // Created here rather than at construction, so Start, Pause, StopInspection and the
            // joystick handler all need Init to have run; it stays disabled until a joystick
            // movement enables it.
            m_JoystickTimer = new System.Timers.Timer();
            m_JoystickTimer.Interval = 1000;
            m_JoystickTimer.Enabled = false;

            AutoDriveStatus = EAutoCamStatus.Stopped;
        }

        /// <summary>
        /// Activates the automatic camera control.
        /// </summary>
        /// <returns>the resulting AutoCam status</returns>
        public EAutoCamStatus Start()
        {
            // Checked first so nothing is built or connected without an AI-capable camera; no
            // teardown is needed on this path.
            if (!IsCameraAiCompatible())
            {
                HandleErrorCameraNotAiCompatible();
                return EAutoCamStatus.ErrorAiCompatibleCameraMissing;
            }

            try
            {
                // CreateServerForAi can leave m_Server null when it catches an IOException, hence
                // the null-conditional Start.
                if (m_Server == null)
                {
                    CreateServerForAi();
                    m_Server?.Start();
                }
            }
            catch (Exception e)
            {
                // Teardown runs before the handler so a half-built server is shut down; the
                // handler then publishes ErrorCreateServerForAi and clears the fields.
                StopInspection();
                HandleErrorCreateServerForAi(e);
                return EAutoCamStatus.ErrorCreateServerForAi;
            }

            try
            {
                // After Pause the client is null, so this branch fetches a new one while the kept
                // server stays.
                if (m_AutoCamClient == null || !IsConnectedToAiServer())
                {
                    m_AutoCamClient = ContainerProvider.GetInstance<IGrpcAutoCamClientService>();
                    m_AutoCamClient.ConnectToServer();
                }
            }
            catch (Exception e)
            {
                StopInspection();
                HandleErrorConnectToAiServer(e);
                return EAutoCamStatus.ErrorConnectToAiServer;
            }
            try
            {
                SubscribeJoystickEvents();
                m_JoystickTimer.Elapsed -= OnJoystickTimerElapsed; // falls schon vorher subscribed
                m_JoystickTimer.Elapsed += OnJoystickTimerElapsed;

                // Client Init, inspection start and detection streaming run in this order; a
                // failure in any of them lands in the catch below, and Running is never published.
                m_AutoCamClient.Init();
                m_AutoCamClient.StartAutoCamInspection();
                m_AutoCamClient.StartDetectionStreaming();

                // Publishes NotRegistered as the starting AI status before server events are
                // hooked.
                SetCurrentAiStatus();
                SubscribeServerEvents();
                SubscribeClientEvents();

                AutoDriveStatus = EAutoCamStatus.Running;
                OnAutoCamStatusChanged?.Invoke(AutoDriveStatus, string.Empty);
            }
            catch (Exception e)
            {
                StopInspection();
                HandleErrorUnknownErrorAtStart(e);
                return EAutoCamStatus.UnknownError;
            }

            return EAutoCamStatus.Running;
        }

        /// <summary>
        /// Needs a running session: m_AutoCamClient is null before Start and after Pause or
        /// StopInspection.
        /// </summary>
        public void SentGuid(Guid aOrderGuid)
        {
            m_AutoCamClient.SentOrderID(aOrderGuid);
        }
        #endregion Interface methods

        private void SetCurrentAiStatus()
        {
            OnAiStatusChangedEvent(EStatusAi.NotRegistered);
        }

        private void SubscribeClientEvents()
        {
            // Removing before adding keeps exactly one handler when Start runs again with the same
            // client.
            m_AutoCamClient.OnDetectionChanged -= OnDetectionChanged;
            m_AutoCamClient.OnDetectionChanged += OnDetectionChanged;

            m_AutoCamClient.OnGrpcStatusChanged -= OnGrpcStatusChanged;
            m_AutoCamClient.OnGrpcStatusChanged += OnGrpcStatusChanged;
        }

        private void SubscribeServerEvents()
        {
            m_Ai2Evo.OnAiStatusChanged -= OnAiStatusChangedEvent;
            m_Ai2Evo.OnAiStatusChanged += OnAiStatusChangedEvent;
        }

        private void OnDetectionChanged(IList<IDetectionResponseStream> aDetectionResponse)
        {
            OnAiDetectionChanged?.Invoke(aDetectionResponse);
        }

        private void OnGrpcStatusChanged(EChannelState aChannelState)
        {
            // The check is queued through SynchronizeHelper.BeginInvoke instead of running inline;
            // a non-Ready channel stops only a Running or PausedAIPanLimit session, so an earlier
            // stop or error status is kept.
            SynchronizeHelper.BeginInvoke(new MethodInvoker(() =>
            {
                if (aChannelState != EChannelState.Ready)
                {
                    if ((AutoDriveStatus == EAutoCamStatus.Running) || (AutoDriveStatus == EAutoCamStatus.PausedAIPanLimit))
                    {
                        Stop(EAutoCamStatus.AiCommunicationError);
                    }
                }
            }));
        }

        private void OnAiStatusChangedEvent(EStatusAi aStatusAi)
        {
            // Subscribers receive the AI status before any stop, so on Error they see Error first,
            // then ErrorAi through OnAutoCamStatusChanged.
            OnAiStatusChanged?.Invoke(aStatusAi);

            if (aStatusAi.Equals(EStatusAi.Error))
            {
                Stop(EAutoCamStatus.ErrorAi);
            }
        }

        #region Errorhandling & nummerierter Abbruch

        private void HandleErrorUnknownErrorAtStart(Exception e)
        {
            String eMessage = e.Message;
            // The inner exception message, when present, replaces the outer one in both the log
            // and the published event.
            if (e.InnerException != null)
            {
                eMessage = e.InnerException.Message;
            }

            LOG.Error("AutoCamInspection: " + eMessage);

            StopInspection();

            AutoDriveStatus = EAutoCamStatus.UnknownError;
            OnAutoCamStatusChanged?.Invoke(AutoDriveStatus, eMessage);
        }

        private void HandleErrorConnectToAiServer(Exception e)
        {
            String eMessage = e.Message;
            if (e.InnerException != null)
            {
                eMessage = e.InnerException.Message;
            }

            LOG.Error("AutoCamInspection: Connection to AI server failed!" + eMessage);
            LOG.Error("AutoCamInspection: dummy");

            // The configured AI address and port are logged to locate the failed connection.
            String serverAddress = this.ConfigManager.GetValue(ConfigurationManager.Keys.Application.Network.GRPC.AutoCamInspection.ServerAddressAi).ToString();
            int serverPort = (int)this.ConfigManager.GetValue(ConfigurationManager.Keys.Application.Network.GRPC.AutoCamInspection.PortAi);
            LOG.Error("AutoCamInspection: Server: " + serverAddress + ":" + serverPort);

            // Server and client channel are shut down before the fields are cleared, so the next
            // Start builds both anew.
            ShutdownServer();
            m_AutoCamClient?.ShutdownChannel();

            AutoDriveStatus = EAutoCamStatus.ErrorConnectToAiServer;
            OnAutoCamStatusChanged?.Invoke(AutoDriveStatus, eMessage);

            SetServerAndClientVariablesToInitialState();
        }

        private void HandleErrorCreateServerForAi(Exception e)
        {
            LOG.Error("AutoCamInspection: Error at creating Server for Ai! " + e.Message);

            AutoDriveStatus = EAutoCamStatus.ErrorCreateServerForAi;

            OnAutoCamStatusChanged?.Invoke(AutoDriveStatus, e.Message);

            SetServerAndClientVariablesToInitialState();
        }

        private void HandleErrorCameraNotAiCompatible()
        {
            LOG.Error("AutoCamInspection: No AI Camera found!");

            AutoDriveStatus = EAutoCamStatus.ErrorAiCompatibleCameraMissing;
            OnAutoCamStatusChanged?.Invoke(AutoDriveStatus, String.Empty);
        }

        /// <summary>
        /// Clearing all three makes the next Start create a new server, service and client instead
        /// of reusing torn-down ones.
        /// </summary>
        private void SetServerAndClientVariablesToInitialState()
        {
            m_Server = null;
            m_Ai2Evo = null;
            m_AutoCamClient = null;
        }

        #endregion Errorhandling

        private bool IsConnectedToAiServer()
        {
            // False without a client, which makes Start fetch one.
            return m_AutoCamClient != null && m_AutoCamClient.IsConnectedToAiServer();
        }

        #region Joystick-Observer

        private void SubscribeJoystickEvents()
        {
            m_JoystickMoved = false;

            // Either joystick reader may be missing; each is hooked only when present, so a system
            // with one joystick still starts.
            IJoystickCtrl joystickCtrl = ContainerProvider.GetInstance<IJoystickCtrl>();

            // Joystick events from the camera part
            m_JoystickReaderCamera = joystickCtrl?.JoystickReaderCamera;
            IJoystickValueReader cameraReader = m_JoystickReaderCamera?.JoystickValueReader;
            if (cameraReader != null)
            {
                // All six axes feed one handler, so a change on any axis of either joystick counts
                // as manual takeover.
                cameraReader.OnUpDownValueChanged += OnCameraOrTractorJoystickMoved;
                cameraReader.OnLeftRightValueChanged += OnCameraOrTractorJoystickMoved;
                cameraReader.OnRotateValueChanged += OnCameraOrTractorJoystickMoved;
                cameraReader.OnPushLeftRightValueChanged += OnCameraOrTractorJoystickMoved;
                cameraReader.OnPushUpDownValueChanged += OnCameraOrTractorJoystickMoved;
                cameraReader.OnPressPullValueChanged += OnCameraOrTractorJoystickMoved;
            }

            //Joystick events from the tractor part
            m_JoystickReaderKra = joystickCtrl?.JoystickReaderKra;
            IJoystickValueReader kraReader = m_JoystickReaderKra?.JoystickValueReader;
            if (kraReader != null)
            {
                kraReader.OnUpDownValueChanged += OnCameraOrTractorJoystickMoved;
                kraReader.OnLeftRightValueChanged += OnCameraOrTractorJoystickMoved;
                kraReader.OnRotateValueChanged += OnCameraOrTractorJoystickMoved;
                kraReader.OnPushLeftRightValueChanged += OnCameraOrTractorJoystickMoved;
                kraReader.OnPushUpDownValueChanged += OnCameraOrTractorJoystickMoved;
                kraReader.OnPressPullValueChanged += OnCameraOrTractorJoystickMoved;
            }
        }

        private void UnSubscribeJoystickEvents()
        {
            IJoystickValueReader cameraReader = m_JoystickReaderCamera?.JoystickValueReader;
            if (cameraReader != null)
            {
                cameraReader.OnUpDownValueChanged -= OnCameraOrTractorJoystickMoved;
                cameraReader.OnLeftRightValueChanged -= OnCameraOrTractorJoystickMoved;
                cameraReader.OnRotateValueChanged -= OnCameraOrTractorJoystickMoved;
                cameraReader.OnPushLeftRightValueChanged -= OnCameraOrTractorJoystickMoved;
                cameraReader.OnPushUpDownValueChanged -= OnCameraOrTractorJoystickMoved;
                cameraReader.OnPressPullValueChanged -= OnCameraOrTractorJoystickMoved;
            }

            IJoystickValueReader kraReader = m_JoystickReaderKra?.JoystickValueReader;
            if (kraReader != null)
            {
                kraReader.OnUpDownValueChanged -= OnCameraOrTractorJoystickMoved;
                kraReader.OnLeftRightValueChanged -= OnCameraOrTractorJoystickMoved;
                kraReader.OnRotateValueChanged -= OnCameraOrTractorJoystickMoved;
                kraReader.OnPushLeftRightValueChanged -= OnCameraOrTractorJoystickMoved;
                kraReader.OnPushUpDownValueChanged -= OnCameraOrTractorJoystickMoved;
                kraReader.OnPressPullValueChanged -= OnCameraOrTractorJoystickMoved;
            }

            // Cleared so a later call finds nothing left to remove.
            m_JoystickReaderCamera = null;
            m_JoystickReaderKra = null;
        }

        /// <summary>
        /// The axis value is ignored; only the fact of movement matters, and the session ends with
        /// StoppedManualControl.
        /// </summary>
        private void OnCameraOrTractorJoystickMoved(int aAvalue)
        {
            if (!m_JoystickMoved)
            {
                m_JoystickMoved = true;
                m_JoystickTimer.Enabled = true;

                StopInspection();
                UnSubscribeJoystickEvents();
                m_AutoCamClient?.StopAutoCamInspection();

                AutoDriveStatus = EAutoCamStatus.StoppedManualControl;
                OnAutoCamStatusChanged?.Invoke(AutoDriveStatus, String.Empty);
            }
        }

        private void OnJoystickTimerElapsed(Object aSender, ElapsedEventArgs aE)
        {
            // Disables the timer and clears the guard for the next movement.
            m_JoystickTimer.Enabled = false;
            m_JoystickMoved = false;
        }

        #endregion Joystick-Observer

        private void CreateServerForAi()
        {
            String localIpAddress = ConfigManager.GetValue(ConfigurationManager.Keys.Application.Network.GRPC.AutoCamInspection.LocalIpAddress).ToString();
            int localPort = (int)ConfigManager.GetValue(ConfigurationManager.Keys.Application.Network.GRPC.AutoCamInspection.PortEvo);

            try
            {
                // Grpc.Core binds the port only when Server.Start is called, so binding errors
                // surface in Start's try rather than here.
                m_Ai2Evo = new Server.GrpcAutoCamServerService(this);
                m_Ai2Evo.Init();
                m_Server = new Grpc.Core.Server
                {
                    Services = { AI2EVO.BindService(m_Ai2Evo) },
                    Ports = { new ServerPort(localIpAddress, localPort, ServerCredentials.Insecure) }
                };
            }
            catch (IOException e)
            {
                // Only IOException is caught; any other exception reaches Start's catch and yields
                // ErrorCreateServerForAi.
                LOG.Error("The GRPC-Server AI2EVO failed to start : " + e.Message);
            }
        }

        private bool IsCameraAiCompatible()
        {
            // The device must be an IBP2Base reporting Compatible status, and its
            // ICameraMoveToAngle part must exist and report CameraSupportsAiControl; otherwise
            // false.
            IBP2Base bakDevice = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData")?.BopDevice as IBP2Base;
            if (bakDevice == null || ((IHardwareDeviceBase)bakDevice).DeviceStatus != EDeviceStatus.Compatible)
            {
                return false;
            }

            ICameraMoveToAngle cam = bakDevice.GetImplemented<ICameraMoveToAngle>();
            return cam != null && cam.CameraSupportsAiControl;
        }

        #region StopInspection

        /// <summary>
        /// Default reason is StoppedManual; the AI and channel handlers pass ErrorAi or
        /// AiCommunicationError, which becomes AutoDriveStatus after full teardown.
        /// </summary>
        public void Stop(EAutoCamStatus aStopReason = EAutoCamStatus.StoppedManual)
        {
            StopInspection();

            AutoDriveStatus = aStopReason;
            OnAutoCamStatusChanged?.Invoke(AutoDriveStatus, String.Empty);
        }

        public void Pause()
        {
            PauseInspection();

            AutoDriveStatus = EAutoCamStatus.PausedAIPanLimit;
            OnAutoCamStatusChanged?.Invoke(AutoDriveStatus, String.Empty);

            // Unlike StopInspection, only the client is released; m_Server and m_Ai2Evo stay, so
            // the next Start only reconnects the client.
            m_AutoCamClient?.DeInit();
            m_AutoCamClient?.CloseConnection();
            m_AutoCamClient = null;
        }

        private void PauseInspection()
        {

            // Engine power is zeroed before handlers are removed, so motion halts first.
            StopTractor();
            UnSubscribeJoystickEvents();

            m_JoystickTimer.Enabled = false;
            m_JoystickTimer.Elapsed -= OnJoystickTimerElapsed;

            if (m_AutoCamClient != null)
            {
                m_AutoCamClient.OnDetectionChanged -= OnDetectionChanged;
                m_AutoCamClient.OnGrpcStatusChanged -= OnGrpcStatusChanged;
                m_AutoCamClient.StopAutoCamInspection();
            }
        }

        private void StopTractor()
        {
            // Stop current movements, but don't close server or client (gRpc connection)

            SetEnginePowerMsg setEnginePower = new SetEnginePowerMsg();
            // Power 0 halts movement; nothing is sent when no service exists, as after a failed
            // Start.
            setEnginePower.EnginePower = 0;
            m_Ai2Evo?.SetEnginePower(setEnginePower, null);
        }

        /// <summary>
        /// Stop the AutoCam
        /// </summary>
        public void StopInspection()
        {
            // Each step tolerates null fields, so running it again after a teardown finds nothing
            // left to stop.
            UnSubscribeJoystickEvents();
            StopTractor();

            m_JoystickTimer.Enabled = false;
            m_JoystickTimer.Elapsed -= OnJoystickTimerElapsed;

            if (m_AutoCamClient != null)
            {
                m_AutoCamClient.OnDetectionChanged -= OnDetectionChanged;
                m_AutoCamClient.OnGrpcStatusChanged -= OnGrpcStatusChanged;

                m_AutoCamClient.StopAutoCamInspection();
                // The two pauses block the calling thread for about 400 ms in all while the client
                // goes through stop, DeInit and close.
                Thread.Sleep(200);
                m_AutoCamClient.DeInit();
                Thread.Sleep(200);

                m_AutoCamClient.CloseConnection();
            }

            if (m_Ai2Evo != null)
            {
                // unsubscribe from AutoCam-events
                m_Ai2Evo.OnAiStatusChanged -= OnAiStatusChangedEvent;
                // tear down server and client
                m_Ai2Evo.DeInit();
            }

            ShutdownServer();

            SetServerAndClientVariablesToInitialState();
        }

        private void ShutdownServer()
        {
            // Waits at most 1000 ms and ignores the Wait result, so teardown goes on even if
            // shutdown has not finished.
            m_Server?.ShutdownAsync().Wait(1000);
        }

        #endregion StopInspection

    }
}
