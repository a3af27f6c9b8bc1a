/*
 * Three tests each open a fresh Shell, drive the main window's menu and check both the pages it
 * shows and the services held by the container. The first test chooses the only playback endpoint
 * and waits until the VoIP device takes its id. It then closes the page, checks that the id
 * reaches the settings file in the working path, and reopens the page to see the choice restored.
 * The second test reads private fields of the mixer to follow the low-battery sample to its end.
 * The third test opens the video detail page twice, once from the capture button and once from the
 * menu, and expects the same registered capture device both times.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Gui.Audio;
using MIRAVEL.Gui.DevExp.Hardware;
using MIRAVEL.Gui.Interface.Audio;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Audio;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>The jobs on this machine's audio endpoints and video devices: the hardware configuration's audio page, the warning sound, the video hardware.</summary>
    [Collection("Container")]
    public class AudioHardwareTests
    {
        [Fact]
        public void HardwareConfigurationListsTheEndpointsAndKeepsTheChosenSpeaker()
        {
            using (var shell = new Shell())
            {
                shell.Click("Configuration/Hardware, DPS, audio and VoIP");
                Assert.Empty(shell.Messages);
                Assert.Equal(EScrollablePages.HardwareConfiguration.ToString(), shell.Window.Pages.CurrentPage);
                var audio = (Control)shell.Window.HardwareConfiguration.ViewDlg.AudioHardwareConfig;
                var speakers = (ComboBoxEdit)audio.Controls.Find("comboBoxPlaybackDevice", true).Single();
                var microphones = (ComboBoxEdit)audio.Controls.Find("comboBoxMicrophone", true).Single();
                Assert.Equal(new object[] { "Speakers (stand-in audio)" }, speakers.Properties.Items.Cast<object>());
                Assert.Equal(new object[] { "Microphone (stand-in audio)" }, microphones.Properties.Items.Cast<object>());
                // No speaker has been chosen yet, so the selection starts at -1; the saving
                // checked below depends on the choice made next.
                Assert.Equal(-1, speakers.SelectedIndex);

                speakers.SelectedIndex = 0;
                IAudioVoIpDevice device = ContainerProvider.GetInstance<IAudioVoIpDevice>();
                // The check is repeated while pumping until the device holds a playback id; that
                // id is the text looked for in the settings file.
                Assert.True(Shell.Pump(() => device.PlaybackDeviceId != ""));
                shell.Window.Pages.PageCloseRequested();   // closing the page saves the hardware settings
                // The file is read again on each check, so the test passes as soon as the saved
                // text contains the chosen id.
                Assert.True(Shell.Pump(() => File.ReadAllText(Path.Combine(shell.Application.WorkingPath, Startup.SETTINGS_FILE)).Contains(device.PlaybackDeviceId)));

                shell.Click("Configuration/Hardware, DPS, audio and VoIP");
                // Reopening the page reads the saved id back and selects the only entry, at index
                // 0.
                Assert.Equal(0, speakers.SelectedIndex);
                Assert.Empty(shell.Messages);
            }
        }

        [Fact]
        public void MixerPlaysTheWarningSoundToItsEnd()
        {
            using (var shell = new Shell())
            {
                var mixer = (AudioMixerService)ContainerProvider.GetInstance<IAudioMixerService>();
                mixer.IsAccuEmergencyPlaying = true;   // as the touch panel does when the battery is nearly empty
                // m_Mixer is private, so reflection fetches the NAudio MixingSampleProvider to
                // hook MixerInputEnded, which that library raises when an input has delivered all
                // of its samples.
                var inputs = (MixingSampleProvider)typeof(AudioMixerService).GetField("m_Mixer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mixer);
                ISampleProvider ended = null;
                inputs.MixerInputEnded += (s, e) => ended = e.SampleProvider;

                mixer.PlayLowBatterySample();
                Assert.True(Shell.Pump(() => ended != null));
                // A reader of the warning file whose Position equals its Length shows the whole
                // file was played, not cut short.
                var file = (WaveFileReader)typeof(AudioMixerService).GetField("m_AccuLowAudioFile", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mixer);
                Assert.Equal(file.Length, file.Position);
                // This clears the flag set at the start, so the mixer is not left in its emergency
                // state.
                mixer.IsAccuEmergencyPlaying = false;
            }
        }

        [Fact]
        public void VideoHardwareConfigurationOpensOnTheTestPictureDevice()
        {
            using (var shell = new Shell())
            {
                // the hardware configuration's video tab: the device layer has set up its video, the capture device's
                // detail button opens its configuration as the menu's video hardware entry does
                shell.Click("Configuration/Hardware, DPS, audio and VoIP");
                var video = (Control)shell.Window.HardwareConfiguration.ViewDlg.VideoHardwareConfig;
                Assert.True(video.Enabled);
                ((SimpleButton)video.Controls.Find("captureDeviceDetailButton", true).Single()).PerformClick();
                Assert.Equal(EScrollablePages.HardwareDetailConfig.ToString(), shell.Window.Pages.CurrentPage);
                // Assert.Same requires the very device object from the registration, not an equal
                // copy.
                Assert.Same(DeviceRegistration.Devices.VideoDevices.Capture, shell.Window.HardwareConfiguration.ViewModelVideoDetailDialog.VideoDevice);

                // The menu entry is a second route to the same detail page and must land on the
                // same device.
                shell.Click("Configuration/Video hardware");
                Assert.Empty(shell.Messages);
                Assert.Equal(EScrollablePages.HardwareDetailConfig.ToString(), shell.Window.Pages.CurrentPage);
                Assert.Same(DeviceRegistration.Devices.VideoDevices.Capture, shell.Window.HardwareConfiguration.ViewModelVideoDetailDialog.VideoDevice);
            }
        }
    }
}
