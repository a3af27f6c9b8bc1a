// Stands in for the AI unit of an AI camera: its gRPC server CameraControlServer (CameraControlServer.proto), which the inspection
// program's AutoCam client calls. It answers from its own state: it keeps the program's AI2EVO address it is given
// (Connect) and reports its status there (AiStatusChanged), keeps the camera movement status and the order id it is
// told, reports its status (GetStatus), and streams no detections until it is stopped: it detects nothing.
using System;
using System.Threading.Tasks;
using Grpc.Core;
using MIRAVEL.Service.Interface.GrpcAutoCam;

namespace MIRAVEL.AiCamera.Stub
{
    public class AiCameraServer : CameraControlServer.CameraControlServerBase
    {
        private Server m_Server;
        private Channel m_Evo;
        /// <summary>Set by the next Stop: the detection streams wait for it.</summary>
        private TaskCompletionSource<bool> m_Stopped = new TaskCompletionSource<bool>();

        public bool IsServing => m_Server != null;
        /// <summary>The program's AI2EVO server, as Connect gave it (host, port); null while not connected.</summary>
        public string EvoAddress { get; private set; }
        public EStatusAi Status { get; private set; } = EStatusAi.Idle;
        /// <summary>The last status the program's AI2EVO server acknowledged.</summary>
        public EStatusAi? ReportedStatus { get; private set; }
        public int CameraMovementStatus { get; private set; }
        public string OrderId { get; private set; }

        /// <summary>Serves on the address and port given (once).</summary>
        public void Start(string aAddress, int aPort)
        {
            if (m_Server != null) return;
            var server = new Server { Services = { CameraControlServer.BindService(this) }, Ports = { new ServerPort(aAddress, aPort, ServerCredentials.Insecure) } };
            server.Start();
            m_Server = server;
        }

        public void Shutdown()
        {
            m_Stopped.TrySetResult(true);
            m_Evo?.ShutdownAsync().Wait();
            m_Evo = null;
            m_Server?.ShutdownAsync().Wait();
            m_Server = null;
        }

        private static Task<AcknowledgeResponse> Ack() => Task.FromResult(new AcknowledgeResponse { Akn = true });

        public override Task<AcknowledgeResponse> Connect(ConnectRequest aRequest, ServerCallContext aContext)
        {
            EvoAddress = aRequest.Host + ":" + aRequest.Port;
            m_Evo = new Channel(EvoAddress, ChannelCredentials.Insecure);
            return Ack();
        }

        public override async Task<AcknowledgeResponse> Disconnect(Request aRequest, ServerCallContext aContext)
        {
            Channel evo = m_Evo;
            m_Evo = null;
            EvoAddress = null;
            if (evo != null) await evo.ShutdownAsync();
            return await Ack();
        }

        public override async Task<AcknowledgeResponse> Start(Request aRequest, ServerCallContext aContext)
        {
            await Report(EStatusAi.Inspect);
            return await Ack();
        }

        /// <summary>Ends the detection streams and goes back to idle.</summary>
        public override async Task<AcknowledgeResponse> Stop(Request aRequest, ServerCallContext aContext)
        {
            m_Stopped.TrySetResult(true);
            m_Stopped = new TaskCompletionSource<bool>();
            await Report(EStatusAi.Idle);
            return await Ack();
        }

        public override Task<AcknowledgeResponse> CameraMovementStatusChanged(CameraMovementStatus aRequest, ServerCallContext aContext)
        {
            CameraMovementStatus = aRequest.StatusFlag;
            return Ack();
        }

        public override Task<AcknowledgeResponse> SentOrderId(SentOrderIdMsg aRequest, ServerCallContext aContext)
        {
            OrderId = aRequest.Guid;
            return Ack();
        }

        public override Task<StatusResponse> GetStatus(Request aRequest, ServerCallContext aContext) => Task.FromResult(new StatusResponse { Status = (int)Status });

        /// <summary>Nothing is detected: the stream stays open without a message until the inspection stops (or the caller leaves).</summary>
        public override async Task GetDetections(Request aRequest, IServerStreamWriter<DetectionResponse> aResponseStream, ServerCallContext aContext)
        {
            var left = new TaskCompletionSource<bool>();
            using (aContext.CancellationToken.Register(() => left.TrySetResult(true)))
            {
                await Task.WhenAny(m_Stopped.Task, left.Task);
            }
        }

        /// <summary>The new status is kept and told to the program's AI2EVO server (while connected and while it listens).</summary>
        private async Task Report(EStatusAi aStatus)
        {
            Status = aStatus;
            if (m_Evo == null) return;
            try
            {
                AckMessage ack = await new AI2EVO.AI2EVOClient(m_Evo).AiStatusChangedAsync(new AiStatusChangedMsg { CurrentStatus = (int)aStatus }, deadline: DateTime.UtcNow.AddSeconds(2));
                if (ack.Akn) ReportedStatus = aStatus;
            }
            catch (RpcException)
            {
                // the program has closed its server: the status stays unreported
            }
        }
    }
}
