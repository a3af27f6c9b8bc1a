using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// Events for visibility of both forward videos when only one eye is available
    /// </summary>
    public delegate void EventHandlerTwoEyesVideoModus(ETwoEyesVideoModus aTwoEyesVideoModus, bool aVideosChanged);
    /// <summary>
    /// Two-eyes devices carry one forward video per eye; this interface lets callers swap them,
    /// pick one or show both, and read H264 and CUDA capabilities.
    /// </summary>
    public interface ITwoEyes
    {
        // Rotation 180 Grad
        EVideoRotationAction RotationActionVideoLeft { get; set; } // only left eye, Reading only, otherwise using Rotate()
        EVideoRotationAction RotationActionVideoRight { get; set; } // only right eye, Reading only, otherwise using Rotate()

        /// <summary>
        /// Acts on both eyes at once; VideosChanged reports whether the left and right videos are
        /// currently swapped.
        /// </summary>
        void ChangeVideos();                                       // both eyes       
        bool VideosChanged { get; }                                // Videos Changed?

        /// <summary>
        /// The three Show methods are alternatives; the resulting mode is read from
        /// TwoEyesVideoModus.
        /// </summary>
        void ShowOnlyTheLeftVideo();                               // Shows only the videos for the left eye
        void ShowOnlyTheRightVideo();                              // Shows only the videos for the right eye
        void ShowBothVideos();                                     // Shows only the videos for the both eyes
        /// <summary>
        /// Listeners receive the new mode together with the swap flag, so they need no second read
        /// of VideosChanged.
        /// </summary>
        event EventHandlerTwoEyesVideoModus OnTwoEyesVideoModusChanged;
        ETwoEyesVideoModus TwoEyesVideoModus { get; }

        /// <summary>
        /// One string per entry; callers should expect an empty list when no H264 capability is
        /// reported.
        /// </summary>
        IList<string> H264CapabilityAsString { get; }       // returns H264 Capabilty as string array
        string CUDAInformationAsShortString { get; }  // Detailed CUDA Information
    }

    // Kapselt einen Video-Eingang des IVideoDevices
    public interface IVideoDeviceBase : IDisposable
    {
        /// <summary>
        /// Callers must check for null before using the overlay, because devices without an OSD
        /// return none.
        /// </summary>
        IOSDDevice OsdFeature { get; }             // contains the OverlayOsd Instance for this Device, if there is one, null if none
        // Particular for VM42C7 and VMC7440 as we need the decode FPGA o843 also for EDE79, which gets feeded from the camera capture 
        bool UseThisDeviceInsteadOfEde79ForAnalogOverlay { get; } 


        // Windows-Handle für die Ereignissteuerung
        IntPtr HwndHandle { get; set; }
        /// <summary>
        /// Open is expected before Run and Halt, since DeviceName is only determined during Open.
        /// </summary>
        bool Open();
        // UnPause
        bool Run();
        // Pause
        bool Halt();
        // Name des Devices wird automatisch beim Open ermittelt
        string DeviceName { get; }
        /// <summary>
        /// Tells callers that the driver comes from the Windows OS and not from a vendor package.
        /// </summary>
        bool IsStandardWDMDriver { get; } // shows, whether the driver comes as part of the Microsoft Windows OS

        // Letzte Fehlerursache
        string ErrorString { get; set; }
        /// <summary>
        /// Read together with ErrorString: when a call fails, ErrorString holds the last cause.
        /// </summary>
        bool IsValid { get; }
        // macht das Device auch STANDBY, hält den Vorschau-Focus?
        bool StealsFocus { get; }
        // siehe EDeviceStatus
        event EventHandler OnDeviceStatusChanged;
        /// <summary>
        /// Changes to this value are announced through OnDeviceStatusChanged.
        /// </summary>
        EDeviceStatus DeviceStatus { get; }
        bool IsHDCapable { get; }

        // Do we have an HD capable Device, which can display HD Material? Can we also display SD Material?
        bool IsSDCapable { get; }

        // Do we currently have an HD Signal?
        bool IsHDInputSelected { get; }

        // Listing the current Signal Inputs
        EVideoInput InputForHdVideo { get; }
        /// <summary>
        /// Both inputs are read-only here; devices that allow changing them expose their own
        /// setters, as IVitecVM4C9 does.
        /// </summary>
        EVideoInput InputForAnalogSourceVideo { get; }
    }

    /// <summary>
    /// Deinterlacing switch; when only yes/no is supported, DeinterlacingUsing is the only setting
    /// that has any effect.
    /// </summary>
    public interface IDeinterlace
    {
        // Is Deinterlacing with the avalon available?
        bool DeinterlacingSupported { get; }

        // Does the Filter only support using No or Yes?
        bool DeinterlacingSupportsUsingYesNo { get; }

        // Are we currently deinterlacing?
        bool DeinterlacingUsing { get; set; }

        // if Deinterlacing using the WDM Filter is supported, which name does it have and is it unique?
        string WDMDeinterlaceFilterName { get; }
    }

    /// <summary>
    /// to grab a picture and save it to a file
    /// </summary>
    public interface IGrabPicture
    {
        /// <summary>
        /// grab current video frame into a bitmap and save it into a file
        /// </summary>
        /// <param name="aFileName">destination file name</param>
        /// <returns>true if success</returns>
        bool GrabToFile(string aFileName, string aTempDir);
    }

    /// <summary>
    /// methods to select a device and set the preview window handle
    /// </summary>
    public interface IPreview
    {
        /// <summary>
        /// device handle of preview window (windows handle)
        /// </summary>
        IntPtr WindowHandle { get; set; }

        /// <summary>
        /// show or hide preview window
        /// </summary>
        bool Visible { get; set; }

        /// <summary>
        /// define where the screen is placed inside the client area
        /// </summary>
        Rectangle WindowRectangle { get; set; }


        /// <summary>
        /// returns the rort
        /// </summary>
        Rectangle GetVideoRectangle(Rectangle aWindowRectangle);

        /// <summary>
        /// name of the device
        /// </summary>
        string DeviceName { get; }

        /// <summary>
        /// Raised on every camera change, including sources that are not the topside camera.
        /// </summary>
        event EventHandler OnCameraChanged;  // even if no Topside Camera is available, e.g. Cutter, Lateral
    }

    /// <summary>
    /// Optional second preview window; callers should check Preview2Available before setting
    /// Preview2Enable or its window handle.
    /// </summary>
    public interface IPreviewSecondPreview
    {
        event EventHandler OnPreview2EnableChanged;

        // Is a second window possible?
        bool Preview2Available { get; }
        /// <summary>
        /// Changes are announced through OnPreview2EnableChanged.
        /// </summary>
        bool Preview2Enable { get; set; }

        IntPtr WindowHandlePreview2 { get; set; }
        Rectangle WindowRectanglePreview2 { get; set; }
        /// <summary>
        /// Monitor index of the second preview window on a multi-monitor desktop.
        /// </summary>
        int SecondPreviewMonitor { get; set; }
    }

    public interface IPreviewObserver
    {
        Rectangle WindowRectanglePreviewObervers { get; set; }  // Video-Bereich innerhalb des Fensters; Normalfall: 0,0,Breite,Höhe des Fensters (Display-Auflösung)
        /// <summary>
        /// Changes are announced through OnObserverMonitorChanged.
        /// </summary>
        int ObserverPreviewMonitor { get; set; }                // -1 = not active, 0 = Monitor 0, 1 = Monitor 1, etc.
        event EventHandler OnObserverMonitorChanged;
    }

    /// <summary>
    /// Raw frame as width, height and a byte buffer; the VideoNorm tells the converter how to read
    /// the bytes.
    /// </summary>
    public interface IRawImage
    {
        int Width { get; }
        int Height { get; }
        /// <summary>
        /// The layout of the returned bytes follows the device format, so conversion belongs to
        /// IRawImageConverter.
        /// </summary>
        byte[] GetDataArray();
        EVideoNorm VideoNorm { get; }
    }

    public interface IRawImageConverter
    {
        /// <summary>
        /// Both methods return a new Bitmap built from one raw image; the caller owns it and
        /// disposes it.
        /// </summary>
        Bitmap ToRgb(IRawImage aRawImage);
        Bitmap ToGreyscale(IRawImage aRawImage);
    }

    /// <summary>
    /// Continuous raw capture for laser line profiling. The order is Init, Start, Stop, DeInit, and
    /// the caller supplies a pinned buffer through RawFrameBufferHandle before capture starts.
    /// </summary>
    public interface IRawFrameGrabber
    {
        /// <summary>
        /// starts the capture continuously so the raw image gets grabbed as fast as possible. Call this robot function LaserOn. Start of LineProfiler-Mode
        /// </summary>
        /// <returns>true if success </returns>
        bool StartRawFrameGrabber();

        /// <summary>
        /// stops the capture continuously
        /// </summary>
        void StopRawFrameGrabber();

        /// <summary>
        /// Must succeed before StartRawFrameGrabber; on failure ErrorString holds the cause.
        /// </summary>
        bool InitHardwareForRawFrameGrabber();

        /// <summary>
        /// Deinits the hardware to shut down the image grabber, e.g. closing the serial port
        /// </summary>
        void DeInitHardwareForRawFrameGrabber();

        /// <summary>
        /// Video profile that the profiler recording uses for frames from this grabber.
        /// </summary>
        DigVideoInfo GetDigVideoInfoForProfilerRecording();

        /// <summary>
        /// Checks whether the hardware still works as expected. Apparently it sometimes stops working with the FPGA with the Cusine cameras in standby mode, so an additional check is needed.
        /// </summary>
        bool CheckHardwareStateForRawFrameGrabber();

        /// <summary>
        /// Is the hardware, e.g. serial port or USB Relais on GS-Line, initialised to allow for both lasers to be switched on?
        /// </summary>
        bool IsHardwareInitialisedForTwoLaser { get; }

        /// <summary>
        /// Holt den letzten detailierten Fehlertext
        /// </summary>
        string ErrorString { get; }

        /// <summary>
        /// A new raw frame has been grabbed. Used to directly obtain the timestamp for the recording in the measurement, so the frame can always be retrieved later
        /// w/o taking care of overwriting during the recording.
        /// </summary>
        event EventHandler OnNewRawFrameAvailable;

        /// <summary>
        /// pointer to YUV422 memory to place captured raw video image
        /// </summary>
        GCHandle RawFrameBufferHandle { set; }

        /// <summary>
        /// buffersize of previously provided memor buffer 
        /// </summary>
        int RawFrameBufferSize { get; }

        /// <summary>
        /// The converter is tied to the given scaler and image format; aRi serves as a sample of
        /// the frames that will be converted.
        /// </summary>
        IRawImageConverter GetRawImageConverter(MIRAVEL.Common.Interface.Image.IBitmapScaler aBs, IRawImage aRi);
    }

    /// <summary>
    /// makes recorder controlable
    /// </summary>
    public interface IRecorder
    {
        /// <summary>
        /// new recorder state available (on, off, record ...)
        /// </summary>
        event EventHandler OnStateChanged;
        /// <summary>
        /// Raised when VideoProfil is assigned a new profile.
        /// </summary>
        event EventHandler OnVideoProfilChanged;
        event EventHandler OnRecordTimeChanged;
        event EventHandler OnRecordingFailed;
        /// <summary>
        /// Current recorder state; every change raises OnStateChanged.
        /// </summary>
        EVideoState State { get; }

        /// <summary>
        /// recorder state
        /// </summary>
        int RecordTime { get; } // ms
        string RecordTimeText { get; }
        /// <summary>
        /// Remaining capacity on the default film path.
        /// </summary>
        int RemainingTimeDefaultFilmPath { get; }
        /// <summary>
        /// Held as an int of milliseconds, which tops out at 2,147,483,647 ms, about 24.8 days.
        /// </summary>
        int RemainingRecordTime { get; } // ms
        /// <summary>
        /// Held as an int of bytes, which tops out at 2,147,483,647, about 2 GiB.
        /// </summary>
        int RemainingSpace { get; } // Byte

        /// <summary>
        /// Any profile assigned here should pass IsSupportedProfile first.
        /// </summary>
        DigVideoInfo VideoProfil { get; set; }
        DigVideoInfo GetDefaultVideoProfil();

        bool IsSupportedProfile(DigVideoInfo aDigVideoInfo);

        /// <summary>
        /// File of the current or last recording; CheckRecordFile verifies it.
        /// </summary>
        FileInfo RecordFileInfo { get; }
        bool CheckRecordFile();
        /// <summary>
        /// Check this before calling RecordPause or RecordResume.
        /// </summary>
        bool CanRecordPause { get; }


        /// <summary>
        /// starts recording the video stream
        /// </summary>
        /// <param name="aFileName">destination filename</param>
        /// <returns>true if success</returns>
        bool RecordStart(string aFileName);

        /// <summary>
        /// stops recording the video stream
        /// </summary>
        /// <returns>true if success</returns>
        bool RecordStop(ref VideoFileInfo aVideoFileInfo);

        /// <summary>
        /// pause recording the video stream
        /// </summary>
        /// <returns>true if success</returns>
        bool RecordPause();

        /// <summary>
        /// resume recording the video stream
        /// </summary>
        /// <returns>true if success</returns>
        bool RecordResume();

        /// <summary>
        /// Last recorder error, kept apart from the device ErrorString.
        /// </summary>
        string RecorderErrorString { get; }

        EVideoDevices VideoDeviceType { get; }

    }

    /// <summary>
    /// Audio settings for the recording; they should be set before RecordStart.
    /// </summary>
    public interface IRecordAudio
    {
        bool RecordAudio { get; set; }
        EAudioSource AudioSource { get; set; }
    }
}
