using System.Linq;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>The jobs that rest on what the device stand-ins hold: the crawler's camera from the stand-in's settings.</summary>
    [Collection("Container")]
    public class StandInDeviceJobsTests
    {
        [Fact]
        public void ProfilerRecordingTakesTheOmniCamSetForTheCrawler()
        {
            ECameraDevices before = StandInSettings.CameraDevice;
            StandInSettings.CameraDevice = ECameraDevices.OmniCamR15;
            try
            {
                using (var shell = new Shell())
                {
                    shell.Click("Measurement/Profiler recording");
                    // past the camera and calibration checks the overlay shows the length counter only
                    Assert.DoesNotContain(string.Format(Gui.Measurement.resMessageText.TwoLaser_InvalidCamera, ECameraDevices.OmniCamR15.GetText()), shell.Messages);
                    Assert.Equal(EEde79Toggle.Off, DeviceRegistration.Devices.Ede.Unit.SystemDataDate);
                    Assert.Equal(EEde79Toggle.On, DeviceRegistration.Devices.Ede.Unit.SystemDataLC1);
                }
            }
            finally
            {
                StandInSettings.CameraDevice = before;
            }
        }
    }
}
