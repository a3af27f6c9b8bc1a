/*
 * Runs both gRPC directions of the AutoCam inspection over loopback servers. The first test hosts
 * GrpcAutoCamServerService behind AI2EVO and calls it with a real client. Doubles registered in a
 * fresh container answer the inspection commands and system data. The second test hosts AiServer
 * behind CameraControlServer and points GrpcAutoCamClientService at it through a dictionary-backed
 * configuration. It checks the connect request, the single calls and the detection stream, and
 * each test shuts down its channel before its server.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Grpc.Core;
using MIRAVEL.Common.Configuration;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.GrpcAutoCam;
using MIRAVEL.Service.GrpcAutoCam.Client;
using MIRAVEL.Service.GrpcAutoCam.Server;
using MIRAVEL.Service.Interface.GrpcAutoCam;
using Xunit;
using Keys = MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Keys.Application.Network.GRPC.AutoCamInspection;

namespace MIRAVEL.Tests.Service
{
    /// <summary>The AI server's side of CameraControlServer, as the AutoCam client meets it.</summary>
    public class AiServer : CameraControlServer.CameraControlServerBase
    {
        /// <summary>
        /// Both fields hold the last request received, for the test to inspect after its calls.
        /// </summary>
        public ConnectRequest Connected;
        public int MovementStatus;

        private static Task<AcknowledgeResponse> Ack() => Task.FromResult(new AcknowledgeResponse { Akn = true });

        public override Task<AcknowledgeResponse> Connect(ConnectRequest aRequest, ServerCallContext aContext) { Connected = aRequest; return Ack(); }

        public override Task<AcknowledgeResponse> Start(Request aRequest, ServerCallContext aContext) => Ack();

        public override Task<AcknowledgeResponse> Disconnect(Request aRequest, ServerCallContext aContext) => Ack();

        public override Task<AcknowledgeResponse> CameraMovementStatusChanged(CameraMovementStatus aRequest, ServerCallContext aContext) { MovementStatus = aRequest.StatusFlag; return Ack(); }

        public override Task<StatusResponse> GetStatus(Request aRequest, ServerCallContext aContext) => Task.FromResult(new StatusResponse { Status = 3 });

        /// <summary>
        /// Two stream messages. The first carries one fully set detection and one with only a
        /// category name; the second carries none.
        /// </summary>
        public override async Task GetDetections(Request aRequest, IServerStreamWriter<DetectionResponse> aStream, ServerCallContext aContext)
        {
            await aStream.WriteAsync(new DetectionResponse { Detections = { new Detection { Bbox = new BoundingBox { X = 1, Y = 2, Width = 3, Height = 4 }, TrackingId = 5, CategoryId = 6, CategoryName = "crack", Score = 90 }, new Detection { CategoryName = "root" } } });
            await aStream.WriteAsync(new DetectionResponse());
        }
    }

    [Collection("Container")]
    public class GrpcAutoCamTests
    {
        public GrpcAutoCamTests()
        {
            // A new container per test instance, so one test's registrations never reach the
            // other; the parameter properties factory is registered in each.
            ContainerProvider.Container = new CompositeServiceLocator();
            ContainerProvider.RegisterTypeAsSingleton<IConfigurationParamPropertiesFactory, ConfigurationParamPropertiesFactory>();
        }

        private static Server Serve(ServerServiceDefinition aService)
        {
            // Port 0 lets the system choose a free port; the bound port is read back from Ports
            // after Start.
            var server = new Server { Services = { aService }, Ports = { new ServerPort("127.0.0.1", 0, ServerCredentials.Insecure) } };
            server.Start();
            return server;
        }

        [Fact]
        public async Task ServerForwardsCommandsRaisesAiStatusAndStreamsStatusUntilCancelled()
        {
            var calls = new List<string>();
            // Every IMU call answers false.
            var imu = Double<IServiceSystemImuData>.Create((name, args) => false);
            var systemData = Double<IServiceSystemData>.Create((name, args) =>
                name == "get_Speed" ? 12 : name == "get_Distance" ? 3.5 : name == "get_RotDirectionAngle" ? 90.0 : name == "get_ServiceSystemImuData" ? imu : (object)null);
            // Every command call is recorded with its arguments. get_ServiceSystemData gives the
            // system data double and get_CameraMoveToAngle gives null. Every other member answers
            // true, except SetCameraPanAngleAbsolute, which answers false.
            ContainerProvider.RegisterInstance(Double<IGrpcAutoCamInspectionCommands>.Create((name, args) =>
            {
                calls.Add(name + " " + string.Join(" ", args));
                return name == "get_ServiceSystemData" ? systemData : name == "get_CameraMoveToAngle" ? null : (object)(name != "SetCameraPanAngleAbsolute");
            }));
            var service = new GrpcAutoCamServerService(null);
            EStatusAi? aiStatus = null;
            service.OnAiStatusChanged += aStatus => aiStatus = aStatus;
            var server = Serve(AI2EVO.BindService(service));
            var channel = new Channel("127.0.0.1", server.Ports.Single().BoundPort, ChannelCredentials.Insecure);
            var client = new AI2EVO.AI2EVOClient(channel);
            try
            {
                Assert.True(client.SetEnginePower(new SetEnginePowerMsg { EnginePower = 42 }).Akn);
                Assert.False(client.SetCameraPanAngleAbsolute(new SetCameraPanAngleAbsoluteMsg { PanAngle = 10 }).Akn);
                // The list holds exactly these two entries, so each RPC made one command call and
                // no property read. SetEnginePower arrives as SetTractorDriveVoltage, and each
                // acknowledgement mirrors the command's bool result.
                Assert.Equal(new[] { "SetTractorDriveVoltage 42", "SetCameraPanAngleAbsolute 10" }, calls);

                Assert.True(client.AiStatusChanged(new AiStatusChangedMsg { CurrentStatus = (int)EStatusAi.Error }).Akn);
                // The integer status arrives through OnAiStatusChanged as the enum value.
                Assert.Equal(EStatusAi.Error, aiStatus);

                using (var call = client.GetStatus(new EmptyMsg()))
                {
                    Assert.True(await call.ResponseStream.MoveNext());
                    var status = call.ResponseStream.Current;
                    // -1 where a value is not available: no pan angle, no IMU data.
                    Assert.Equal(new object[] { 12, 90.0, -1.0, 3.5, -1.0 }, new object[] { status.Speed, status.RotAngle, status.PanAngle, status.Distance, status.GyroRollAngle });
                    // Cancelling must end the stream, otherwise the drain loop below never
                    // returns.
                    Assert.True(client.CancelStatusStream(new CancelStatusStreamMsg()).Akn);
                    while (await call.ResponseStream.MoveNext()) { }
                }
            }
            finally
            {
                // Runs in finally so that a failed assertion still frees the port.
                await channel.ShutdownAsync();
                await server.ShutdownAsync();
            }
        }

        [Fact]
        public async Task ClientConnectsWithTheConfiguredAddressAndTurnsDetectionsIntoEvents()
        {
            var ai = new AiServer();
            var server = Serve(CameraControlServer.BindService(ai));
            var client = new GrpcAutoCamClientService
            {
                ConfigManager = ConfigDouble.Create(new Dictionary<string, object>
                {
                    [Keys.ServerAddressAi.ConfigurationKey] = "127.0.0.1", [Keys.PortAi.ConfigurationKey] = server.Ports.Single().BoundPort,
                    [Keys.LocalIpAddress.ConfigurationKey] = "192.0.2.7", [Keys.PortEvo.ConfigurationKey] = 50054
                })
            };
            try
            {
                client.ConnectToServer();
                Assert.True(client.IsConnectedToAiServer());
                // Both values arrive as strings, the port included.
                Assert.Equal(new[] { "192.0.2.7", "50054" }, new[] { ai.Connected.Host, ai.Connected.Port });
                Assert.True(await client.StartAutoCamInspection());
                Assert.True(await client.CameraMovementStatusChanged(2));
                Assert.Equal(2, ai.MovementStatus);
                Assert.Equal(3, await client.GetStatus());

                var batches = new List<IList<IDetectionResponseStream>>();
                client.OnDetectionChanged += aDetections => batches.Add(aDetections);
                await client.StartDetectionStreaming();
                // One event per stream message, in order, the empty message included. Awaiting
                // StartDetectionStreaming is enough for both events to have arrived.
                Assert.Equal(new[] { 2, 0 }, batches.Select(b => b.Count));
                // BoxRect is read by reflection and formatted with the invariant culture, so the
                // text does not depend on the machine's number format.
                string Box(IDetectionResponseStream d) => string.Format(CultureInfo.InvariantCulture, "{0}", typeof(IDetectionResponseStream).GetProperty("BoxRect").GetValue(d));
                var crack = batches[0][0];
                Assert.Equal(new object[] { "1,2,3,4", 5, 6, "crack", 90 }, new object[] { Box(crack), crack.TrackingId, crack.CategoryId, crack.CategoryName, crack.Score });
                Assert.Equal("0,0,0,0", Box(batches[0][1]));   // no bounding box
            }
            finally
            {
                client.ShutdownChannel();
                await server.ShutdownAsync();
            }
            // After ShutdownChannel the client no longer reports a connection.
            Assert.False(client.IsConnectedToAiServer());
        }
    }
}
