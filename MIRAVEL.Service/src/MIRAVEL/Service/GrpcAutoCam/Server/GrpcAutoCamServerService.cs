/*
 * Implements the AI2EVO gRPC service so that a remote AI client can drive the inspection hardware
 * and report its own state. Each unary command logs its request, passes the value to the
 * container-resolved IGrpcAutoCamInspectionCommands, and answers with an AckMessage whose Akn is
 * true only when that call returned true. The client's two status calls are relayed to local
 * subscribers through OnAiStatusChanged and OnAiServerStatusChanged. GetStatus streams hardware
 * state about every 100 ms until the shared m_StopStatus flag is set by CancelStatusStream or
 * DeInit. Init and DeInit wrap the command object's own lifecycle.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.GrpcAutoCam;
using MIRAVEL.Service.Interface.GrpcAutoCam;
using log4net;

namespace MIRAVEL.Service.GrpcAutoCam.Server
{
    public class GrpcAutoCamServerService : AI2EVO.AI2EVOBase
    {
        readonly IGrpcAutoCamService m_GrpcAiControlService;

        public event DelegateOnAiStatusChanged OnAiStatusChanged;

        public event DelegateOnAiServerStatusChanged OnAiServerStatusChanged;

        /// <summary>
        /// Resolved from the container when the instance is built, before the constructor body
        /// runs. The command handlers reach it through ?., so if it is null they acknowledge false
        /// instead of throwing.
        /// </summary>
        private readonly IGrpcAutoCamInspectionCommands m_GrpcKikaCommands = ContainerProvider.GetInstance<IGrpcAutoCamInspectionCommands>();

        public GrpcAutoCamServerService(IGrpcAutoCamService aGrpcAiControlService) {
            m_GrpcAiControlService = aGrpcAiControlService;
        }

        public override Task<AckMessage> SetEnginePower(SetEnginePowerMsg aRequest, ServerCallContext aContext)
        {
            LOG.Info($"SetEnginePower: {aRequest.EnginePower}");
            // Akn compares the bool? result with true, so a missing command object and a command
            // that returns false both give Akn false. The OK log line below is written in either
            // case.
            var vAck = new AckMessage
            {
                Akn = m_GrpcKikaCommands?.SetTractorDriveVoltage(aRequest.EnginePower) == true
            };
            LOG.Info($"SetEnginePower OK");
            return Task.FromResult(vAck);
        }

        public override Task<AckMessage> SetCameraRotAngleAbsolute(SetCameraRotAngleAbsoluteMsg aRequest, ServerCallContext aContext)
        {
            LOG.Info($"SetCameraRotAngleAbsolute: {aRequest.RotAngle}");
            var vAck = new AckMessage
            {
                Akn = m_GrpcKikaCommands?.SetCameraRotAngleAbsolute(aRequest.RotAngle) == true
            };
            LOG.Info($"SetCameraRotAngleAbsolute OK");
            return Task.FromResult(vAck);
        }

        public override Task<AckMessage> SetCameraRotAngleRelative(SetCameraRotAngleRelativeMsg aRequest, ServerCallContext aContext)
        {
            LOG.Info($"SetCameraRotAngleRelative: {aRequest.RotAngle}");
            var vAck = new AckMessage
            {
                Akn = m_GrpcKikaCommands?.SetCameraRotAngleRelative(aRequest.RotAngle) == true
            };
            LOG.Info($"SetCameraRotAngleRelative OK");
            return Task.FromResult(vAck);
        }

        public override Task<AckMessage> SetCameraPanAngleAbsolute(SetCameraPanAngleAbsoluteMsg aRequest, ServerCallContext aContext)
        {
            LOG.Info($"SetCameraPanAngleAbsolute: {aRequest.PanAngle}");
            var vAck = new AckMessage
            {
                Akn = m_GrpcKikaCommands?.SetCameraPanAngleAbsolute(aRequest.PanAngle) == true
            };
            LOG.Info($"SetCameraPanAngleAbsolute OK");
            return Task.FromResult(vAck);
        }

        public override Task<AckMessage> SetCameraPanAngleRelative(SetCameraPanAngleRelativeMsg aRequest, ServerCallContext aContext)
        {
            LOG.Info($"SetCameraPanAngleRelative: {aRequest.PanAngle}");
            var vAck = new AckMessage
            {
                Akn = m_GrpcKikaCommands?.SetCameraPanAngleRelative(aRequest.PanAngle) == true
            };
            LOG.Info($"SetCameraPanAngleRelative OK");
            return Task.FromResult(vAck);
        }

        /// <summary>
        /// EmptyMsg carries no data and only triggers the command. The ack reports the command's
        /// bool result.
        /// </summary>
        public override Task<AckMessage> Start360DegTurn(EmptyMsg aRequest, ServerCallContext aContext)
        {
            LOG.Info($"Start360DegTurn start");
            var vAck = new AckMessage
            {
                Akn = m_GrpcKikaCommands?.Start360DegTurn() == true
            };
            LOG.Info($"Start360DegTurn end");
            return Task.FromResult(vAck);
        }

        public override Task<AckMessage> SetUprightPicture(UpcMessage aUpcMessage, ServerCallContext aContext)
        {
            LOG.Info($"SetUprightPicture start");
            // The request's On flag is forwarded unchanged, and the ack mirrors the command's
            // result.
            var vAck = new AckMessage
            {
                Akn = m_GrpcKikaCommands?.SetUprightPicture(aUpcMessage.On) == true
            };
            LOG.Info($"SetUprightPicture end");
            return Task.FromResult(vAck);
        }

        public override Task<AckMessage> SetLightingBrightness(LightingMsg aRequest, ServerCallContext aContext) {
            LOG.Info($"SetLightingBrightness start");
            var vAck = new AckMessage
            {
                Akn = m_GrpcKikaCommands?.SetLightingBrightness(aRequest.Brightness) == true
            };
            LOG.Info($"SetLightingBrightness end");
            return Task.FromResult(vAck);
        }

        public override Task<AckMessage> Autofocus(EmptyMsg aRequest, ServerCallContext aContext)
        {
            LOG.Info($"Autofocus start");
            var vAck = new AckMessage
            {
                Akn = m_GrpcKikaCommands?.Autofocus() == true
            };
            LOG.Info($"Autofocus end");
            return Task.FromResult(vAck);
        }

        public override Task<AckMessage> AiStatusChanged(AiStatusChangedMsg aRequest, ServerCallContext aContext)
        {
            LOG.Info($"AiStatusChanged start");
            var vAck = new AckMessage();
            // The wire value is cast straight to EStatusAi, so a number outside the enum reaches
            // subscribers as an undefined enum value. Akn is set true even when nobody is
            // subscribed.
            OnAiStatusChanged?.Invoke((EStatusAi)aRequest.CurrentStatus);
            vAck.Akn = true;
            LOG.Info($"AiStatusChanged end: {aRequest.CurrentStatus}");
            return Task.FromResult(vAck);
        }

        public override Task<AckMessage> AiServerStatusChanged(AiStatusChangedMsg aRequest, ServerCallContext aContext)
        {
            LOG.Info($"AiServerStatusChanged start");
            var vAck = new AckMessage();
            // Uses the same message type as AiStatusChanged, but CurrentStatus is cast to
            // EServerStatusAi and raised on the server event instead.
            OnAiServerStatusChanged?.Invoke((EServerStatusAi)aRequest.CurrentStatus);
            vAck.Akn = true;
            LOG.Info($"AiServerStatusChanged end: {aRequest.CurrentStatus}");
            return Task.FromResult(vAck);
        }

        public override Task<AckMessage> CancelStatusStream(CancelStatusStreamMsg aRequest, ServerCallContext aContext)
        {
            LOG.Info($"CancelStatusStream start");
            var vAck = new AckMessage { Akn = true };
            // This only sets the flag. A running GetStatus loop sees it at its next check, and the
            // 100 ms sleep matches one loop pause, giving that loop time to end before the ack
            // returns.
            m_StopStatus = true;
            Thread.Sleep(100);
            LOG.Info($"CancelStatusStream end");
            return Task.FromResult(vAck);
        }

        /// <summary>
        /// Shared by every GetStatus call on this instance. Each new GetStatus resets it to false,
        /// and CancelStatusStream or DeInit set it to true, which ends every loop running at that
        /// moment.
        /// </summary>
        private bool m_StopStatus;

        public override async Task GetStatus(EmptyMsg aRequest, IServerStreamWriter<StatusMsg> aResponseStream, ServerCallContext aContext)
        {
            // Clearing the flag here means a cancel that arrives before the stream starts has no
            // effect on it.
            m_StopStatus = false;
            while (!m_StopStatus)
            {
                // -1 marks an angle that was not available this round, so the client gets -1
                // rather than a stale or missing value.
                double vRotAngle = -1;
                double vPanAngle = -1;
                double vGyroRollAngle = -1;
                double vGyroPitchAngle = -1;
                double vGyroYawAngle = -1;
                // Falls back to the enum's default, numeric 0, when the command object or its
                // CameraMoveToAngle is null.
                var vCameraStatus = (int)(m_GrpcKikaCommands?.CameraMoveToAngle?.CameraMoveStatus ?? default(ECameraMoveToAngleStatus));
                if (m_GrpcKikaCommands?.ServiceSystemData?.RotDirectionAngle != null)
                    vRotAngle = (double)m_GrpcKikaCommands?.ServiceSystemData?.RotDirectionAngle;
                if (m_GrpcKikaCommands?.ServiceSystemData?.PanDirectionAngle != null)
                    vPanAngle = (double)m_GrpcKikaCommands?.ServiceSystemData?.PanDirectionAngle;
                // IMU angles are read only when the IMU reports data available; otherwise all
                // three gyro fields stay at -1.
                if (m_GrpcKikaCommands.ServiceSystemData.ServiceSystemImuData.IsIMUDataAvailable)
                {
                    // The is { } pattern matches only when the whole ?. chain produced a value.
                    // For example, a null IMUData leaves vGyroRollAngle at -1.
                    if (m_GrpcKikaCommands?.ServiceSystemData?.ServiceSystemImuData?.IMUData?.RollAngle?.DegValue360 is { } vRoll360)
                        vGyroRollAngle = m_GrpcKikaCommands.ServiceSystemData.ServiceSystemImuData.IMUData.RollAngle.DegValue360;
                    if (m_GrpcKikaCommands?.ServiceSystemData?.ServiceSystemImuData?.IMUData?.PitchAngle?.DegValue360 is { } vPitch360)
                        vGyroPitchAngle = m_GrpcKikaCommands.ServiceSystemData.ServiceSystemImuData.IMUData.PitchAngle.DegValue360;
                    if (m_GrpcKikaCommands?.ServiceSystemData?.ServiceSystemImuData?.IMUData?.YawAngle?.DegValue360 is { } vYaw360)
                        vGyroYawAngle = m_GrpcKikaCommands.ServiceSystemData.ServiceSystemImuData.IMUData.YawAngle.DegValue360;
                }

                // Speed and Distance are read with no fallback, unlike the angle values, and
                // Reserved is always sent as 0.
                await aResponseStream.WriteAsync(new StatusMsg
                {
                    Speed = m_GrpcKikaCommands.ServiceSystemData.Speed,
                    RotAngle = vRotAngle,
                    PanAngle = vPanAngle,
                    Distance = m_GrpcKikaCommands.ServiceSystemData.Distance,
                    CameraStatus = vCameraStatus,
                    GyroRollAngle = vGyroRollAngle,
                    GyroPitchAngle = vGyroPitchAngle,
                    GyroYawAngle = vGyroYawAngle,
                    Reserved = 0
                });
                // Paces the stream to one message per write plus 100 ms. The thread is held during
                // the wait, and a stop flag set during the pause takes effect at the next loop
                // check.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Forwards to the command object without the null check the handlers use.
        /// </summary>
        public void Init()
        {
            m_GrpcKikaCommands.Init();
        }

        public void DeInit()
        {
            // The order is needed: the drive voltage goes to 0 first, then the status loop is told
            // to stop and given one 100 ms pause to exit before the command object it reads is
            // de-initialized.
            m_GrpcKikaCommands?.SetTractorDriveVoltage(0);
            m_StopStatus = true;
            Thread.Sleep(100);
            m_GrpcKikaCommands?.DeInit();
        }

        /// <summary>
        /// Logger named after this class and shared by all instances.
        /// </summary>
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
