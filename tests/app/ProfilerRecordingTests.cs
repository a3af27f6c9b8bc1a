/*
 * Drives one profiler recording end to end through the shell's menus and checks what it leaves on
 * disk. The camera setting in StandInSettings is switched for the run and put back afterwards. A
 * registered message dialog logs every message and answers Yes to any question that has buttons.
 * The camera is turned, the 2-laser diameter check runs and is confirmed, the must-have boxes are
 * ticked, and the record button is clicked twice around three distance changes. The saved Profiler
 * XML is then read back, a second recording is refused, and delete removes both the XML and its
 * video file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Gui.DevExp.Toolbox;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Measurement;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Tests.HardwareInterface;
using Spring.Context.Support;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>Measurement/Profiler recording on the stand-in crawler carrying a camera the recording takes.</summary>
    [Collection("Container")]
    public class ProfilerRecordingTests
    {
        [Fact]
        public void RecordingWritesItsProfilerWithTheFilmPositionsAndDeleteRemovesIt()
        {
            // StandInSettings is static and read by every test in the "Container" collection,
            // whose tests xUnit runs one after another, so the old value is kept here and restored
            // in the finally block.
            ECameraDevices before = StandInSettings.CameraDevice;
            StandInSettings.CameraDevice = ECameraDevices.OmniCamHS;   // a camera the recording takes
            try
            {
                using (var shell = new Shell())
                {
                    // the user answers Yes to the questions (stop the recording, delete the profiler)
                    var messages = new List<string>();
                    // The handler logs the first string argument of each dialog call as the
                    // message; calls that pass an EMessageDialogButtons value get Yes, all others
                    // get null, so plain notices are logged without an answer.
                    ContainerProvider.RegisterInstance(new Fake<IMessageDialog>
                    {
                        OnCall = (m, a) => { messages.Add(a.OfType<string>().FirstOrDefault()); return a.OfType<EMessageDialogButtons>().Any() ? (object)EDialogResult.Yes : null; }
                    }.Object);
                    // Profiler files left by earlier runs are removed first, so that exactly one
                    // matching file exists after this recording, as the Single lookup further down
                    // requires.
                    foreach (string old in Directory.GetFiles(shell.Application.DataPath, "Profiler_*.xml")) File.Delete(old);
                    StubDevices devices = DeviceRegistration.Devices;

                    // the camera-position overlay's top button swivels the head perpendicular to the wall
                    shell.Click("Crawler/Camera position");
                    ((SimpleButton)((Control)shell.Window.VideoPreview.EmbeddedControl).Controls.Find("button90Top", true).Single()).PerformClick();
                    shell.Click("Measurement/Profiler recording");
                    // Opening the page must not have raised any message, such as a camera or
                    // calibration complaint.
                    Assert.Empty(messages);
                    var vm = (VmTwoLaserProfilerRecording)ContextRegistry.GetContext().GetObject("VmTwoLaserProfilerRecording");
                    var view = (Control)vm.View;
                    // Controls.Find searches nested children; Single throws if the name is missing
                    // or occurs twice, so a renamed control fails the test here.
                    T Find<T>(string aName) where T : Control => (T)view.Controls.Find(aName, true).Single();

                    // the recording's camera check on the 2-laser page: its init starts the camera and then a measurement of the
                    // wall; the pipe's nominal diameter typed in, the result is confirmed
                    var check = (IVmMeasurementDiameter2Laser)ContextRegistry.GetContext().GetObject("VmMeasurementDiameter2Laser");
                    var page = (Control)check.View;
                    T FindOnPage<T>(string aName) where T : Control => (T)page.Controls.Find(aName, true).Single();
                    // One rotation keeps the measurement to a single turn of the head, which the
                    // retry below waits for.
                    check.View.DelayValue = 1;
                    check.View.NumRotations = 1;
                    FindOnPage<SimpleButton>("initZoom00_simpleButton").PerformClick();
                    Assert.True(Shell.Pump(() => check.MeasurementRun));
                    // Any stops at the first Pump that returns true, so the end of the measurement
                    // is waited for in at most four Pump rounds.
                    Assert.True(Enumerable.Range(0, 4).Any(i => Shell.Pump(() => !check.MeasurementRun)));   // one turn of the head
                    var confirm = FindOnPage<SimpleButton>("buttonOK");
                    // The confirm button stays disabled until a diameter is entered.
                    Assert.False(confirm.Enabled);
                    FindOnPage<DXVerySimpleTextbox>("dxSimpleTextbox_GisobjectHeightInside").EditControl.EditValue = 300.0;   // the stand-in's pipe
                    Assert.True(confirm.Enabled);
                    confirm.PerformClick();
                    // back on the recording page, which initialises the camera for the confirmed test
                    Assert.True(Shell.Pump(() => shell.Window.Pages.CurrentPage == EScrollablePages.TWO_LASER_PROFILER_RECORDING.ToString()));
                    // These names must match the control names exactly, spelling included, or Find
                    // throws.
                    CheckEdit[] mustHaves = new[] { "RecordingMustHave_Calibriert", "RecordingMustHave_Center", "RecordingMustHave_Dry", "RacordingMustHave_Laserpoints", "RecordingMustHave_LZ1" }.Select(Find<CheckEdit>).ToArray();
                    Assert.True(Shell.Pump(() => mustHaves[0].Enabled));   // the camera is initialised
                    // The record button is enabled only once all five boxes are ticked.
                    foreach (CheckEdit mustHave in mustHaves) mustHave.Checked = true;
                    var record = Find<SimpleButton>("recordProfiler_simpleButton");
                    Assert.True(record.Enabled);
                    record.PerformClick();
                    IRecorder recorder = devices.VideoMachine.Recorder;
                    Assert.True(Shell.Pump(() => recorder.State == EVideoState.Record));
                    // The UI runs for 300 ms before each new distance; the file checks below
                    // expect a film position for each of these distances after one at 0.
                    foreach (double distance in new[] { 0.5, 1.0, 1.5 })
                    {
                        Shell.Pump(aMilliseconds: 300);
                        devices.SystemData.Distance = distance;   // the crawler drives
                    }
                    // The second click on the same button stops the recording, and the stop
                    // question must be the only message logged in the run so far.
                    record.PerformClick();
                    Assert.Equal(EVideoState.Stop, recorder.State);
                    Assert.Equal(new[] { resMessageText.TwoLaser_RecWillBeStopped }, messages);

                    // Single fails if the recording wrote no file or more than one.
                    string file = Directory.GetFiles(shell.Application.DataPath, "Profiler_*.xml").Single();
                    XElement profiler = XElement.Load(file);
                    Assert.Equal(nameof(ECameraDevices.OmniCamHS), (string)profiler.Element("Camera").Attribute("Device"));
                    Assert.Equal(200m, (decimal)profiler.Element("Calibration").Attribute("ReferenceValue01"));
                    var positions = profiler.Elements("Filmpos").ToList();
                    // The decimal casts compare values, not text, so an attribute written as 1
                    // still equals 1.0m.
                    Assert.Equal(new[] { 0m, 0.5m, 1.0m, 1.5m }, positions.Select(p => (decimal)p.Attribute("Distance")));
                    var times = positions.Select(p => (int)p.Attribute("RecTime")).ToList();
                    // OrderBy is stable, so the list equals its sorted copy only if the record
                    // times never decrease.
                    Assert.Equal(times.OrderBy(t => t), times);
                    XElement shooting = profiler.Element("Shooting");
                    // The shooting's last frame lies at or after the last film position's time.
                    Assert.True((int)shooting.Attribute("FrameEnd") >= times.Last());
                    Assert.True(File.Exists((string)shooting.Attribute("File")));

                    // A second start while the profiler exists is refused with a message instead
                    // of recording again.
                    vm.OnStartRecordProfiler(4);   // a second recording
                    Assert.Equal(resMessageText.TwoLaser_RecordingAlreadyExists, messages.Last());

                    // The handler answers the delete question Yes, so both the XML and the video
                    // named in Shooting/File must be gone afterwards.
                    Find<SimpleButton>("deleteProfilerRecording_simpleButton").PerformClick();
                    Assert.Equal(resMessageText.Profiler_AskForDelete, messages.Last());
                    Assert.False(File.Exists(file));
                    Assert.False(File.Exists((string)shooting.Attribute("File")));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so later tests see the camera device they
                // started with.
                StandInSettings.CameraDevice = before;
            }
        }
    }
}
