/*
 * Drives two Bob camera managers and the gRPC inspection commands against fakes, recording the
 * commands they enqueue and the values they write. The Fake proxies keep property writes, so a
 * test can read back what a manager set, such as IsRearCameraActive, and can change inputs with
 * With before raising the event that makes the manager read them again. AnyFake builds fakes from
 * a dictionary of values, including a GetImplemented<IKraData> entry.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.GrpcAutoCam;
using Xunit;
using AnyFake = MIRAVEL.Tests.Gui.Fake;

namespace MIRAVEL.Tests.HardwareInterface
{
    public class BobManagerTests
    {
        [Fact]
        public void VideoSignalSwitchesBetweenLateralCameraAndTractorSignalWithTheRearCameraOnOrOff()
        {
            var commands = new List<EExecuteCommonCommand>();
            // The monitor reports the rear camera as the current source, which the manager reports
            // as its VideoSource.
            var monitor = new Fake<IBopInspectionVideoSignalMonitor>().With("InspectionVideoSource", EVideoSource.RearCamera);
            var cameras = new Fake<IBp2CameraManager>();
            // Only EnqueueExecuteCommon calls are recorded, by their first argument.
            var kra = new Fake<IKra> { OnCall = (m, a) => { if (m == "EnqueueExecuteCommon") commands.Add((EExecuteCommonCommand)a[0]); return null; } }
                .With("BopInspectionVideoSignalMonitor", monitor.Object).With("CameraManager", cameras.Object);
            var manager = new BopInspectionVideoSignalManager(kra.Object);

            Assert.Equal(EVideoSource.RearCamera, manager.VideoSource);
            // The rear camera has no switch command of its own: the expected list holds only
            // lateral and observer camera switches, and the rear camera shows up only as
            // IsRearCameraActive on the camera manager.
            manager.SwitchBetweenTractorAndLateralCamera();
            monitor.With("InspectionVideoSource", EVideoSource.InspectionCamera);
            manager.SwitchBetweenTractorAndLateralCamera();
            manager.SetRearCameraAsVideoSource();
            Assert.True(cameras.Object.IsRearCameraActive);
            manager.SetObserverCameraAsVideoSource();
            Assert.False(cameras.Object.IsRearCameraActive);
            Assert.Equal(new List<EExecuteCommonCommand> { EExecuteCommonCommand.LisySwitchToLateralCamera, EExecuteCommonCommand.LisySwitchToObserverCamera,
                EExecuteCommonCommand.LisySwitchToObserverCamera, EExecuteCommonCommand.LisySwitchToObserverCamera }, commands);
        }

        [Fact]
        public void AutomaticSwitchesTheRearCameraOnWhileReversingAndOffOnlyIfItSwitchedItOn()
        {
            // Rear camera available and driving backwards, so turning the automatic on must switch
            // the camera on at once.
            var cameras = new Fake<IBp2CameraManager>().With("IsRearCameraAvailable", true);
            var kraData = new Fake<IKraData>().With("MotorDriveDirection", EMotorDriveDirection.Backwards);
            var device = AnyFake.Of<IBop>(new Dictionary<string, object> { ["CameraManager"] = cameras.Object, ["GetImplemented<IKraData>"] = kraData.Object });
            int modeChanges = 0;
            var manager = new RearCameraAutomaticManager { Device = device };
            manager.OnAutomaticModeChanged += (s, e) => modeChanges++;

            Assert.False(cameras.Object.IsRearCameraActive);
            manager.AutomaticMode = ERearCameraAutomaticMode.ReverseGearAutomatic;
            // Setting the same mode again raises OnAutomaticModeChanged only once in total.
            manager.AutomaticMode = ERearCameraAutomaticMode.ReverseGearAutomatic;
            Assert.Equal(1, modeChanges);
            Assert.True(cameras.Object.IsRearCameraActive);

            // Driving forwards switches off the camera that the automatic switched on.
            kraData.With("MotorDriveDirection", EMotorDriveDirection.Forwards).Raise("OnMotorDriveDirectionChanged", EMotorDriveDirection.Forwards);
            Assert.False(cameras.Object.IsRearCameraActive);

            // The camera is now switched on from outside; the next forwards report must leave it
            // on, because the automatic only switches off a camera it switched on itself.
            cameras.With("IsRearCameraActive", true);
            kraData.Raise("OnMotorDriveDirectionChanged", EMotorDriveDirection.Forwards);
            Assert.True(cameras.Object.IsRearCameraActive);
        }
    }

    [Collection("Container")]
    public class GrpcAutoCamInspectionCommandsTests
    {
        [Fact]
        public void CommandsGoToTheSystemDataUnitBetweenInitAndDeInit()
        {
            var speeds = new List<object[]>();
            // Records the arguments of every SetKraDirectionAndSpeed call.
            var kraData = new Fake<IKraData> { OnCall = (m, a) => { if (m == "SetKraDirectionAndSpeed") speeds.Add(a); return null; } };
            var bop = AnyFake.Of<IBop>(new Dictionary<string, object> { ["GetImplemented<IKraData>"] = kraData.Object, ["CameraLightAvailable"] = true });
            var systemData = new Fake<IServiceSystemData>().With("ModelBob", bop);
            // The container returns the system data fake for ServiceSystemData and null for every
            // other key.
            ContainerProvider.Container = new Fake<IServiceLocator> { OnCall = (m, a) => (string)a[0] == "ServiceSystemData" ? systemData.Object : null }.Object;
            var commands = new GrpcAutoCamInspectionCommands();

            // Before Init the commands have no Bob to use and report failure.
            Assert.False(commands.SetTractorDriveVoltage(40));
            commands.Init();
            Assert.True(commands.SetTractorDriveVoltage(40));
            // Voltage 40 is passed as both arguments of SetKraDirectionAndSpeed.
            Assert.Equal(new object[] { 40, 40 }, speeds[0]);
            Assert.True(commands.SetLightingBrightness(70));
            // Brightness 70 is written to the Bob's CameraLight property.
            Assert.Equal(70, AnyFake.Values(bop)["CameraLight"]);
            // Rotation and autofocus report false with this fake setup.
            Assert.False(commands.SetCameraRotAngleAbsolute(90));
            Assert.False(commands.Autofocus());

            // After DeInit the commands fail again.
            commands.DeInit();
            Assert.False(commands.SetLightingBrightness(70));
            // Puts back an empty container so later tests in the collection do not reach these
            // fakes.
            ContainerProvider.Container = new CompositeServiceLocator();
        }
    }
}
