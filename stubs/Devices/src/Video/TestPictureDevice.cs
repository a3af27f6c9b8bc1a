// Stands in for the video capture and recording device of the driver layer (a capture card): no video
// source is connected, so it shows a generated test picture (colour bars, device name, time, record
// time), paints it into the window handle it is given, grabs it to a file and serves it as raw frames; its property
// page shows its settings.
// While the crawler's lasers are on, the camera sees the pipe wall instead: dark, with the two laser points.
// Recording keeps the state, the times and an (empty) record file; no video is encoded.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.TwoLaserLib.Stub;

namespace MIRAVEL.Devices.Stub
{
    public partial class TestPictureDevice
    {
        public const string DEVICE_NAME = "Test picture (simulated)";
        private static readonly Color[] BARS = { Color.White, Color.Yellow, Color.Cyan, Color.Lime, Color.Magenta, Color.Red, Color.Blue, Color.Black };

        private IntPtr m_WindowHandle;
        private Control m_Window;
        private Rectangle m_WindowRectangle;
        private bool m_Visible = true;
        private Timer m_Timer;
        private DateTime m_RecordStart;
        private TimeSpan m_Recorded;
        private GCHandle m_RawBuffer;
        private readonly System.Timers.Timer m_GrabTimer = new System.Timers.Timer(100) { AutoReset = false };
        private readonly object m_GrabLock = new object();
        private bool m_Grabbing;
        // The picture's text font, made once: fonts made and freed on the grabber's and the window's threads corrupt libgdiplus's font cache.
        private Font m_Font;
        private readonly object m_PaintLock = new object();

        public TestPictureDevice()
        {
            DeviceName = DEVICE_NAME; IsValid = true; IsSDCapable = true; VideoWidth = 720; VideoHeight = 576; VideoBitCount = 24;
            VideoNorm = EVideoNorm.PAL; InputForAnalogSourceVideo = EVideoInput.videoInputCVideo; DeviceStatus = EDeviceStatus.Stopped;
            State = EVideoState.Stop; CanRecordPause = true; VideoProfil = GetDefaultVideoProfil(); ObserverPreviewMonitor = -1;
            IsStandardWDMDriver = true; PipeRadiusMm = StandInSettings.PipeRadiusMm; CanShowPropertyDialog = true;
            m_GrabTimer.Elapsed += (s, e) => NextRawFrame();
        }

        /// <summary>The crawler whose camera this is (its lasers, its camera type).</summary>
        public BobMachine Crawler { get; set; }

        /// <summary>The radius of the pipe the camera is centred in: its distance to the wall [mm].</summary>
        public double PipeRadiusMm { get; set; }

        public bool Open() { DeviceStatus = EDeviceStatus.Running; Repaint(); return true; }

        public bool Run() => Open();

        public bool Halt() { DeviceStatus = EDeviceStatus.Stopped; return true; }

        public void Dispose() { Detach(); m_Timer?.Dispose(); m_Timer = null; }

        /// <summary>The current picture: colour bars, a frame and a centre cross, the device name, the time and, while recording, the record time.</summary>
        public Bitmap CreatePicture()
        {
            lock (m_PaintLock)
                return CreatePictureLocked();
        }

        private Bitmap CreatePictureLocked()
        {
            var bmp = new Bitmap(VideoWidth, VideoHeight, PixelFormat.Format24bppRgb);
            if (Crawler?.Laser == true)
            {
                DrawLaserPoints(bmp);
                return bmp;
            }
            using (var g = Graphics.FromImage(bmp))
            {
                Font font = m_Font ?? (m_Font = new Font(FontFamily.GenericSansSerif, VideoHeight / 24f, FontStyle.Bold, GraphicsUnit.Pixel));
                int w = VideoWidth / BARS.Length;
                for (int i = 0; i < BARS.Length; i++)
                    using (var b = new SolidBrush(BARS[i])) g.FillRectangle(b, i * w, 0, i == BARS.Length - 1 ? VideoWidth - i * w : w, VideoHeight * 2 / 3);
                g.FillRectangle(Brushes.Black, 0, VideoHeight * 2 / 3, VideoWidth, VideoHeight - VideoHeight * 2 / 3);
                g.DrawRectangle(Pens.Gray, 0, 0, VideoWidth - 1, VideoHeight - 1);
                g.DrawLine(Pens.Gray, VideoWidth / 2, 0, VideoWidth / 2, VideoHeight);
                g.DrawLine(Pens.Gray, 0, VideoHeight / 2, VideoWidth, VideoHeight / 2);
                string text = DeviceName + "\n" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + (State == EVideoState.Record || State == EVideoState.PauseRecord ? "\nREC " + RecordTimeText : "");
                g.DrawString(text, font, Brushes.White, VideoHeight / 24f, VideoHeight * 2 / 3 + VideoHeight / 24f);
            }
            return bmp;
        }

        /// <summary>
        /// The two lasers run parallel to the optical axis, the two-laser library stand-in's laser spacing apart: their points
        /// lie either side of the centre, focal length [px] * laser spacing / distance to the wall apart, with a horizontal
        /// opening angle of 60° over the picture's width (as the two-laser library stand-in takes it).
        /// </summary>
        private void DrawLaserPoints(Bitmap aBmp)
        {
            double focalPx = VideoWidth / 2.0 / Math.Tan(30 * Math.PI / 180);
            float half = (float)(focalPx * TwoLaserLibWrapper.LaserSpacingMm(Crawler.CameraDevice) / PipeRadiusMm / 2);
            using (var g = Graphics.FromImage(aBmp))
            using (var spot = new SolidBrush(Color.FromArgb(255, 240, 240)))
            {
                g.Clear(Color.FromArgb(40, 40, 40));
                foreach (float x in new[] { VideoWidth / 2f - half, VideoWidth / 2f + half })
                    g.FillEllipse(spot, x - 8, VideoHeight / 2f - 8, 16, 16);
            }
        }

        #region Preview
        public IntPtr WindowHandle
        {
            get => m_WindowHandle;
            set { Detach(); m_WindowHandle = value; Attach(); }
        }

        public Rectangle WindowRectangle { get => m_WindowRectangle; set { m_WindowRectangle = value; Repaint(); } }

        public bool Visible { get => m_Visible; set { m_Visible = value; Repaint(); } }

        /// <summary>The largest 4:3 rectangle centred in the given one.</summary>
        public Rectangle GetVideoRectangle(Rectangle aWindowRectangle)
        {
            int w = Math.Min(aWindowRectangle.Width, aWindowRectangle.Height * 4 / 3);
            int h = w * 3 / 4;
            return new Rectangle(aWindowRectangle.X + (aWindowRectangle.Width - w) / 2, aWindowRectangle.Y + (aWindowRectangle.Height - h) / 2, w, h);
        }

        private void Attach()
        {
            if (m_WindowHandle == IntPtr.Zero) return;
            m_Window = Control.FromHandle(m_WindowHandle);
            if (m_Window != null)
            {
                m_Window.Paint += Window_Paint;
                if (m_Timer == null) { m_Timer = new Timer { Interval = 1000 }; m_Timer.Tick += Timer_Tick; m_Timer.Start(); }
            }
            Repaint();
        }

        private void Detach()
        {
            if (m_Window != null) m_Window.Paint -= Window_Paint;
            m_Window = null;
        }

        private void Repaint()
        {
            if (m_Window != null) { m_Window.Invalidate(); return; }
            if (m_WindowHandle == IntPtr.Zero) return;
            try
            {
                using (var g = Graphics.FromHwnd(m_WindowHandle)) Draw(g, Rectangle.Round(g.VisibleClipBounds));
            }
            catch (Exception ex) when (ex is ArgumentException || ex is ExternalException || ex is OutOfMemoryException) { ErrorString = ex.Message; }
        }

        private void Window_Paint(object aSender, PaintEventArgs aE) => Draw(aE.Graphics, m_Window.ClientRectangle);

        private void Draw(Graphics aGraphics, Rectangle aClient)
        {
            if (!m_Visible) return;
            // The window given is already the video area (the view places it at GetVideoRectangle of the window rectangle).
            var target = GetVideoRectangle(aClient);
            if (DeviceStatus != EDeviceStatus.Running) { aGraphics.FillRectangle(Brushes.Black, target); return; }
            using (var bmp = CreatePicture()) aGraphics.DrawImage(bmp, target);
        }

        private void Timer_Tick(object aSender, EventArgs aE)
        {
            Repaint();
            if (State == EVideoState.Record) OnRecordTimeChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Dialogs
        /// <summary>The driver's property page: the device's settings in a property grid.</summary>
        public void ShowPropertyDialog()
        {
            using (var form = new Form { Text = DeviceName, Name = "TestPictureProperties", Size = new Size(400, 500), StartPosition = FormStartPosition.CenterScreen })
            using (var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK })
            {
                form.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = this });
                form.Controls.Add(ok);
                form.AcceptButton = form.CancelButton = ok;
                form.ShowDialog();
            }
            Repaint();
        }
        #endregion

        #region Grab
        public bool GrabToFile(string aFileName, string aTempDir)
        {
            try
            {
                string ext = Path.GetExtension(aFileName).ToLowerInvariant();
                var format = ext == ".png" ? ImageFormat.Png : ext == ".bmp" ? ImageFormat.Bmp : ImageFormat.Jpeg;
                using (var bmp = CreatePicture()) bmp.Save(aFileName, format);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ExternalException || ex is ArgumentException)
            {
                ErrorString = ex.Message;
                return false;
            }
        }
        #endregion

        #region Recorder
        public int RecordTime => (int)(m_Recorded + (State == EVideoState.Record ? DateTime.Now - m_RecordStart : TimeSpan.Zero)).TotalMilliseconds;

        public string RecordTimeText => TimeSpan.FromMilliseconds(RecordTime).ToString(@"hh\:mm\:ss");

        /// <summary>Free bytes of the drive of the record file (or of the working folder).</summary>
        public int RemainingSpace
        {
            get
            {
                try { return (int)Math.Min(int.MaxValue, new DriveInfo(Path.GetPathRoot(RecordFileInfo?.FullName ?? Environment.CurrentDirectory)).AvailableFreeSpace); }
                catch (Exception ex) when (ex is ArgumentException || ex is IOException || ex is UnauthorizedAccessException) { return 0; }
            }
        }

        /// <summary>Milliseconds that the free space holds at the profile's bit rate.</summary>
        public int RemainingRecordTime => (int)Math.Min(int.MaxValue, RemainingSpace * 8000L / Math.Max(1, VideoProfil?.Bitrate ?? 0));

        public int RemainingTimeDefaultFilmPath => RemainingRecordTime;

        public DigVideoInfo GetDefaultVideoProfil() =>
            new DigVideoInfo { Profil = "MPEG4", FriendlyName = "MPEG-4 (simulated)", Format = EShootingFormat.MPEG4, Bitrate = 4000000, Resolution = EShootingResolution.FULL, Framerate = EShootingFramerate.FULL };

        public bool IsSupportedProfile(DigVideoInfo aDigVideoInfo) => aDigVideoInfo != null;

        public bool CheckRecordFile() => RecordFileInfo != null && File.Exists(RecordFileInfo.FullName);

        public bool RecordStart(string aFileName)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(aFileName)));
                File.WriteAllBytes(aFileName, new byte[0]);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                RecorderErrorString = ex.Message;
                OnRecordingFailed?.Invoke(this, EventArgs.Empty);
                return false;
            }
            RecordFileInfo = new FileInfo(aFileName);
            m_Recorded = TimeSpan.Zero;
            m_RecordStart = DateTime.Now;
            State = EVideoState.Record;
            return true;
        }

        public bool RecordStop(ref VideoFileInfo aVideoFileInfo)
        {
            if (State != EVideoState.Record && State != EVideoState.PauseRecord) return false;
            RecordPause();
            State = EVideoState.Stop;
            RecordFileInfo.Refresh();
            aVideoFileInfo = new VideoFileInfo { FileSize = RecordFileInfo.Exists ? RecordFileInfo.Length : (long?)null, FileExtension = RecordFileInfo.Extension, VideoProfil = VideoProfil, VideoDevice = VideoDeviceType };
            return true;
        }

        public bool RecordPause()
        {
            if (State != EVideoState.Record) return false;
            m_Recorded += DateTime.Now - m_RecordStart;
            State = EVideoState.PauseRecord;
            return true;
        }

        public bool RecordResume()
        {
            if (State != EVideoState.PauseRecord) return false;
            m_RecordStart = DateTime.Now;
            State = EVideoState.Record;
            return true;
        }
        #endregion

        #region Raw frames
        /// <summary>Frames are UYVY (2 bytes a pixel) of the test picture.</summary>
        public int RawFrameBufferSize => VideoWidth * VideoHeight * 2;

        public GCHandle RawFrameBufferHandle { set => m_RawBuffer = value; }

        public bool InitHardwareForRawFrameGrabber() => IsHardwareInitialisedForTwoLaser = true;

        public void DeInitHardwareForRawFrameGrabber() { StopRawFrameGrabber(); IsHardwareInitialisedForTwoLaser = false; }

        public bool CheckHardwareStateForRawFrameGrabber() => IsHardwareInitialisedForTwoLaser && DeviceStatus == EDeviceStatus.Running;

        public DigVideoInfo GetDigVideoInfoForProfilerRecording() => VideoProfil;

        /// <summary>Frames come ten times a second, on the grabber's own thread.</summary>
        public bool StartRawFrameGrabber()
        {
            if (!IsHardwareInitialisedForTwoLaser) return false;
            m_Grabbing = true;
            m_GrabTimer.Start();
            return true;
        }

        /// <summary>Returns once a frame on its way is delivered: the buffer may be freed then.</summary>
        public void StopRawFrameGrabber()
        {
            lock (m_GrabLock) { m_Grabbing = false; m_GrabTimer.Stop(); }
        }

        public IRawImageConverter GetRawImageConverter(MIRAVEL.Common.Interface.Image.IBitmapScaler aBs, IRawImage aRi) => new UyvyImageConverter();

        /// <summary>Writes the test picture's luminance into the given buffer, reports the frame and waits for the next.</summary>
        private void NextRawFrame()
        {
            lock (m_GrabLock)
            {
                if (!m_Grabbing) return;
                Crawler?.TwoLaser.Turn();   // the head turns on between frames (while two-laser mode runs)
                if (m_RawBuffer.IsAllocated && m_RawBuffer.Target is byte[] buffer)
                    using (var bmp = CreatePicture())
                    {
                        var data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                        var row = new byte[data.Stride];
                        for (int y = 0; y < data.Height; y++)
                        {
                            Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                            for (int x = 0; x < data.Width && (y * data.Width + x) * 2 + 1 < buffer.Length; x++)
                            {
                                int i = (y * data.Width + x) * 2;
                                buffer[i] = 128;
                                buffer[i + 1] = (byte)((row[x * 3] * 29 + row[x * 3 + 1] * 150 + row[x * 3 + 2] * 77) >> 8);
                            }
                        }
                        bmp.UnlockBits(data);
                    }
                OnNewRawFrameAvailable?.Invoke(this, EventArgs.Empty);
                m_GrabTimer.Start();
            }
        }
        #endregion
    }

    /// <summary>Turns a UYVY frame into a picture; the chroma is left out, so both pictures are grey.</summary>
    public class UyvyImageConverter : IRawImageConverter
    {
        public Bitmap ToRgb(IRawImage aRawImage) => ToGreyscale(aRawImage);

        public Bitmap ToGreyscale(IRawImage aRawImage)
        {
            var bytes = aRawImage.GetDataArray();
            var bmp = new Bitmap(aRawImage.Width, aRawImage.Height, PixelFormat.Format24bppRgb);
            var data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            var row = new byte[data.Stride];
            for (int y = 0; y < data.Height; y++)
            {
                for (int x = 0; x < data.Width; x++)
                {
                    int i = (y * data.Width + x) * 2 + 1;
                    row[x * 3] = row[x * 3 + 1] = row[x * 3 + 2] = bytes != null && i < bytes.Length ? bytes[i] : (byte)0;
                }
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            bmp.UnlockBits(data);
            return bmp;
        }
    }
}
