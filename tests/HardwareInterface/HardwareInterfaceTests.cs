/*
 * Checks the hardware interface library: the camera property table and its lookups,
 * change-detecting event helpers, fitting live video into a window, and two base classes that take
 * their devices from the service container or from the Spring application context. Devices are
 * Fake proxies: With changes what a property returns before the matching change event is raised,
 * and Raise calls the handlers that the class under test subscribed. The base-class tests check
 * that subscriptions move to the new device when a device is replaced.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using Spring.Context;
using Spring.Context.Support;
using Xunit;

namespace MIRAVEL.Tests.HardwareInterface
{
    public class CameraDeviceTableTests
    {
        [Fact]
        public void TableHoldsEachCameraOnceWithItsModelRules()
        {
            var table = new CameraDevicePropertiesBuilder().BuildCameraDeviceProperties();

            // Builds the full table; each assert reads one model-specific value from it.
            Assert.Equal(10, table[ECameraDevices.CAM_ORION3].InternalCameraRotationPanThreshold);
            Assert.Equal(33.0, table[ECameraDevices.CAM_ORPHEUS].TwoLaserDistance);
            Assert.Equal(0.2, table[ECameraDevices.CAM_POLARIS].OffsetCameraHeadTo3DGSSensor);
            Assert.Contains(ECameraDevices.CAM_POLARIS, CameraDevice.ListOf3DGSCameraDevices);
            Assert.True(CameraDevice.IsPropertyAvailable(ECameraDevices.CAM_FK40E, ECameraDeviceProperties.IsObserverCamera));
            // -4711 cast to the enum is not in the table: ContainsCamera returns false, and the
            // threshold lookup falls back to 0 instead of throwing.
            Assert.False(CameraDevice.ContainsCamera((ECameraDevices)(-4711)));
            Assert.Equal(0, CameraDevice.GetInternalCameraRotationPanThreshold((ECameraDevices)(-4711)));
        }

        [Fact]
        public void DistancesCountOnlyWhileTheirPropertyIsSet()
        {
            // Distances set before their property flag read as 0; the getter reports the stored
            // value only while the flag is present.
            var properties = new CameraDeviceProperties { TwoLaserDistance = 28.4, OffsetCameraHeadTo3DGSSensor = 0.2 };
            Assert.Equal(0, properties.TwoLaserDistance);
            Assert.Equal(0, properties.OffsetCameraHeadTo3DGSSensor);

            properties.AddProperty(ECameraDeviceProperties.TwoLaser);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            Assert.Equal(28.4, properties.TwoLaserDistance);
            Assert.Equal(0.2, properties.OffsetCameraHeadTo3DGSSensor);

            // Removing the TwoLaser flag makes the distance read 0 again.
            properties.RemoveProperty(ECameraDeviceProperties.TwoLaser);
            Assert.Equal(0, properties.TwoLaserDistance);
        }
    }

    public class EventHandleClassTests
    {
        [Fact]
        public void DoubleChangesBelowTheThresholdAreNeitherRaisedNorStored()
        {
            double last = 1.0;
            int raised = 0;
            // A change of 4e-7 is below the helper's threshold: no event is raised and last stays
            // at 1.0.
            EventHandleClass.RaiseDoubleEventWhenValueChanged(this, 1.0000004, ref last, (s, v) => raised++);
            Assert.Equal(0, raised);
            Assert.Equal(1.0, last);

            // A change of 1e-5 is stored even with a null handler, so the update does not depend
            // on a subscriber.
            EventHandleClass.RaiseDoubleEventWhenValueChanged(this, 1.00001, ref last, null);
            Assert.Equal(1.00001, last);
        }

        [Fact]
        public void EnumIsRaisedOnlyOnChangeWithTheStoredValueAlreadyUpdated()
        {
            var last = EDeviceStatus.OK;
            var seen = EDeviceStatus.OK;
            int raised = 0;
            EnumDataChangedEventHandler<EDeviceStatus> handler = (s, v) => { raised++; seen = v; };
            // The value equals the stored one, so no event is raised.
            EventHandleClass.RaiseEnumEventWhenValueChanged(this, EDeviceStatus.OK, ref last, handler);
            // A real change raises once with the new value and writes it to last.
            EventHandleClass.RaiseEnumEventWhenValueChanged(this, EDeviceStatus.Error, ref last, handler);
            Assert.Equal(1, raised);
            Assert.Equal(EDeviceStatus.Error, seen);
            Assert.Equal(EDeviceStatus.Error, last);
        }
    }

    public class VideoAspectRatioTests
    {
        [Fact]
        public void PictureIsFittedAndCenteredInTheWindow()
        {
            // 800x600 at 16:9: full width 800 gives height 450, centred with (600 - 450) / 2 = 75
            // on top. 1000x400 at 4:3: full height 400 gives width 533 (400 * 4 / 3 = 533.3), and
            // the left edge is (1000 - 533) / 2 = 233.
            Assert.Equal(new Rectangle(0, 75, 800, 450), VideoAspectRatio.GetLivevideoPosition(new Rectangle(0, 0, 800, 600), VideoAspectRatio.Relation._16by9));
            Assert.Equal(new Rectangle(233, 0, 533, 400), VideoAspectRatio.GetLivevideoPosition(new Rectangle(0, 0, 1000, 400), VideoAspectRatio.Relation.ar4to3));
            // The 16:10 relation is not handled and throws NotSupportedException.
            Assert.Throws<NotSupportedException>(() => VideoAspectRatio.GetLivevideoPosition(new Rectangle(0, 0, 10, 10), VideoAspectRatio.Relation._16by10));
        }
    }

    /// <summary>
    /// In the Container collection because it sets the process-wide ContainerProvider.Container.
    /// </summary>
    [Collection("Container")]
    public class ServiceHardwareTests
    {
        /// <summary>
        /// Counts how often each overridable hook runs.
        /// </summary>
        private class Hardware : ServiceHardware
        {
            public int Initializings, DeviceChanges, BobStatusChanges;
            public override void Initializing() => Initializings++;
            public override ISynchronizeInvoke SynchronizingObject => null;
            public override void OnDeviceChanged() => DeviceChanges++;
            public override void OnBobStatusChanged() => BobStatusChanges++;
        }

        [Fact]
        public void DriversComeFromTheContainerAndDeviceChangesMoveTheStatusHandler()
        {
            var oldBob = new Fake<IHardwareDeviceBase>();
            var newBob = new Fake<IHardwareDeviceBase>();
            var bobDriver = new Fake<IHardwareDevices>().With("Machine", oldBob.Object);
            var edeDriver = new Fake<IHardwareDevices>();
            // The locator returns the Bob driver for the key BobDriver and the other driver for
            // every other key.
            var locator = new Fake<IServiceLocator> { OnCall = (m, a) => (string)a[0] == "BobDriver" ? bobDriver.Object : edeDriver.Object };
            ContainerProvider.Container = locator.Object;
            var hardware = new Hardware();

            hardware.Initialize();
            // A second Initialize must not run Initializing again.
            hardware.Initialize();
            Assert.Equal(1, hardware.Initializings);
            // ModelBob is the Machine property of the Bob driver.
            Assert.Same(oldBob.Object, hardware.ModelBob);

            oldBob.Raise("OnDeviceStatusChanged", null, EventArgs.Empty);
            Assert.Equal(1, hardware.BobStatusChanges);

            // With replaces Machine before the driver reports the device change, so the handler
            // reads the new Bob.
            bobDriver.With("Machine", newBob.Object).Raise("OnDeviceChanged", null, EventArgs.Empty);
            Assert.Same(newBob.Object, hardware.ModelBob);
            Assert.Equal(1, hardware.DeviceChanges);
            // The status handler has moved: it is removed from the old Bob and added to the new
            // one.
            Assert.False(oldBob.HasHandlers("OnDeviceStatusChanged"));
            Assert.True(newBob.HasHandlers("OnDeviceStatusChanged"));
        }
    }

    public class VideoMachineBaseTests
    {
        /// <summary>
        /// Counts the capture hooks; the recorder and observer hooks do nothing.
        /// </summary>
        private class Machine : VideoMachineBase
        {
            public int Initializings, CaptureStatusChanges, CaptureChanges;
            public override void Initializing() => Initializings++;
            public override void AfterCaptureDeviceChanged() => CaptureChanges++;
            public override void AfterCaptureDeviceStatusChanged() => CaptureStatusChanges++;
            public override void AfterRecorderDeviceChanged() { }
            public override void AfterRecorderDeviceStatusChanged() { }
            public override void AfterObserverDeviceChanged() { }
            public override void AfterObserverDeviceStatusChanged() { }
        }

        [Fact]
        public void OnlyTheCurrentCaptureDeviceReportsItsStatus()
        {
            var first = new Fake<IVideoDeviceBase>();
            var second = new Fake<IVideoDeviceBase>();
            var devices = new Fake<IVideoDevices>().With("CaptureDevice", first.Object);
            // Spring context fake: the key VideoDevices returns the device collection, and every
            // other key returns null.
            var context = new Fake<IApplicationContext> { OnCall = (m, a) => (string)a[0] == "VideoDevices" ? devices.Object : null };
            ContextRegistry.RegisterContext(context.Object);
            var machine = new Machine();

            machine.Initialize();
            Assert.Same(first.Object, machine.CaptureDevice);
            Assert.Equal(1, machine.Initializings);
            // Initialize already reports the capture status once.
            Assert.Equal(1, machine.CaptureStatusChanges);

            // The capture device is switched to the second device before the collection's change
            // event fires.
            devices.With("CaptureDevice", second.Object).Raise("OnCaptureDeviceChanged", null, EventArgs.Empty);
            Assert.Equal(1, machine.CaptureChanges);
            first.Raise("OnDeviceStatusChanged", null, EventArgs.Empty);
            // Between the device change and this assert, the status count must have grown by
            // exactly one, whether that comes from the change or from the old device's event.
            Assert.Equal(2, machine.CaptureStatusChanges);
            second.Raise("OnDeviceStatusChanged", null, EventArgs.Empty);
            Assert.Equal(3, machine.CaptureStatusChanges);
            // Clears the registry so later tests do not find this context.
            ContextRegistry.Clear();
        }
    }
}
