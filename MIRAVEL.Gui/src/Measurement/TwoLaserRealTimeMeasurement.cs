/*
 * Runs a two-laser live measurement. The frame grabber writes into a pinned buffer, and each new
 * frame is cloned, converted to a greyscale bitmap and queued in a bounded blocking collection. A
 * background task feeds the queued bitmaps to an image processor until the requested number of
 * slices has been reported. The slices are then merged, their radii are calibration-corrected, a
 * median minimum diameter is optionally computed, values are converted to imperial units when
 * needed, and OnMeasurementFinished fires. A separate synchronous camera check measures spot areas
 * and distance of one frame against a fixed tolerance table. Test mode or a mock device swaps
 * capture for a timer that produces a synthetic slice.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Image;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Image;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Computation;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Common.MathStuff;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using MIRAVEL.Measurement.Software.TwoLaser;
using log4net;
using Spring.Context.Support;

namespace MIRAVEL.Gui.Measurement
{
    public class TwoLaserRealTimeMeasurement : ITwoLaserRealTimeMeasurement
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The frame handler and Stop take this lock around the null check, TryAdd and disposal of
        /// the static queue, so a frame never lands in a collection that is being disposed.
        /// </summary>
        private static readonly object BITMAP_IMAGES_LOCK = new object();

        private readonly IVideoDevices m_VideoDevices;
        private IRawFrameGrabber m_RawFrameGrabber;
        /// <summary>
        /// Frame buffer sized to the grabber's RawFrameBufferSize, pinned and handed to the grabber
        /// by handle; the grabber keeps writing into it, so the frame handler works on a clone.
        /// </summary>
        private byte[] m_byteArray;
        /// <summary>
        /// Pinned handle for m_byteArray; Stop frees it, and so does the failure path of
        /// CheckCameraStart; IsAllocated tells whether it is still held.
        /// </summary>
        private GCHandle m_PinnedBitmapHandle;
        /// <summary>
        /// Only the parameterless constructor creates this timer; its 20 s Interval also serves as
        /// the frame deadline in CheckCameraProcessImages.
        /// </summary>
        private readonly System.Timers.Timer m_WatchdogTimer;
        private bool m_Testmode;
        private System.Timers.Timer m_TimerTEST;
        /// <summary>
        /// Set by Init(bool, EUnitSystem); when true, finishing a run also computes
        /// CalibrationResultDiameter from the collected slices.
        /// </summary>
        private bool m_CalcCalibrationResultDiameter;
        private bool m_CheckCameraResult;
        private bool m_CheckCameraResultDistance;
        private bool m_CheckCameraResultPointSizesLeft;
        private bool m_CheckCameraResultPointSizesRight;
        private string m_CheckCameraResultDistanceText;
        private string m_CheckCameraResultPointSizesLeftText;
        private string m_CheckCameraResultPointSizesRightText;
        private string m_CheckCameraPicturename;
        /// <summary>
        /// Rebuilt by each CalcMedianOfMinDiameters call with one minimum-extent length per slice
        /// id.
        /// </summary>
        private IList<double> m_MinDiameterValues;
        private ITwoLaserCalibrationCalculation m_TwoLaserCalibrationCalculation;
        /// <summary>
        /// Reset to 1 by Start and incremented once per frame that reaches the conversion step.
        /// </summary>
        private int m_Count;
        /// <summary>
        /// Number of NewSliceCreated events in the current run; both ProcessImages and the slice
        /// handler compare it with NumSlices.
        /// </summary>
        private int m_SliceCount;
        /// <summary>
        /// Gate for the whole pipeline: set only after the converter exists, cleared first thing in
        /// Stop; Stop returns early while it is false, so a second Stop does nothing.
        /// </summary>
        private bool m_MeasurementStarted;
        private ITwoLaserLibSlice m_Result;
        private EUnitSystem m_UnitSystem;
        private TwoLaserParameter m_TwoLaserCameraParameter;
        private bool m_TestProfilArt;
        /// <summary>
        /// Post-incremented by GetResultsTEST to cycle through m_CalibTestResults.
        /// </summary>
        private int m_CalibIdxTestData;
        private ITwoLaserImageProcessor m_ImageProcessor;
        /// <summary>
        /// Static, so every instance shares one queue; Start replaces it with capacity 1000,
        /// CheckCameraStart with capacity 100, and Stop disposes it and sets it to null.
        /// </summary>
        private static BlockingCollection<Bitmap> m_BitmapImages;
        private IRawImageConverter m_ImageConverter;
        private IUnitHelper m_UnitsHelper;

        /// <summary>
        /// -1 marks that no distance has been computed; reset by CheckCameraStart and set again by
        /// the mock shortcut.
        /// </summary>
        private double m_CheckCameraPointDistance = -1;
        /// <summary>
        /// Six slots are zeroed by CheckCameraStart and filled by ComputePointSize, but only [0]
        /// (left spot) and [1] (right spot) are read by the checks and the CSV.
        /// </summary>
        private int[] m_CheckCameraPointSizes = new int[6];
        /// <summary>
        /// Filled by each constructor through CheckCameraSetPointSizeTolerances;
        /// CheckCameraGetPointSizeTolerance searches it.
        /// </summary>
        private IList<PointSizeTolerance> m_PointSizeTolerancesList = new List<PointSizeTolerance>();
        /// <summary>
        /// Slice ids in the order NewSliceCreated reported them; cleared by Start and consumed by
        /// CreateSliceUnion and CalcMedianOfMinDiameters.
        /// </summary>
        private readonly IList<int> m_SliceIds = new List<int>();

        /// <summary>
        /// Relative path to the debug photo; CheckCameraProcessImagesUnknown strips the leading
        /// ".\" and combines the rest with the test folder.
        /// </summary>
        public string OrpheusDebugFoto
        {
            get
            {
                return @".\Software\TwoLaser\TestData\Orpheus 2_2020-11-02--11-23-42.jpg";
            }
        }

        /// <summary>
        /// The default 200 is the only Dimension present in the tolerance table; the second
        /// constructor overrides it, and it feeds the tolerance lookup, the error text and the CSV
        /// row.
        /// </summary>
        private double m_Dimension = 200;

        /// <summary>
        /// One tolerance row, keyed by camera, zoom level, interlace flag, video norm and
        /// dimension, that holds a reference value and a symmetric offset for each spot area and
        /// for the distance.
        /// </summary>
        private class PointSizeTolerance {
            public ECameraDevices Camera;
            public int ZoomLevel;
            public bool ComputeInterlaced;
            public EVideoNorm VideoNorm;
            public double Dimension;
            public double Spot0;
            public double Spot0Offset;
            public double Spot1;
            public double Spot1Offset;
            public double Distance;
            public double DistanceOffset;
            public PointSizeTolerance(ECameraDevices aCamera, int aZoomLevel, bool aComputeInterlaced, EVideoNorm aVideoNorm, double aDimension, double aSpot0, double aSpot0Offset, double aSpot1, double aSpot1Offset, double aDistance, double aDistanceOffset ) {
                Camera = aCamera;
                ZoomLevel = aZoomLevel;
                ComputeInterlaced = aComputeInterlaced;
                VideoNorm = aVideoNorm;
                Dimension = aDimension;
                Spot0 = aSpot0;
                Spot1 = aSpot1;
                Distance = aDistance;
                Spot0Offset = aSpot0Offset;
                Spot1Offset = aSpot1Offset;
                DistanceOffset = aDistanceOffset;
            }
            /// <summary>
            /// Prints the key and the three reference values but not the offsets, so the offsets
            /// only appear in the failure texts.
            /// </summary>
            public override string ToString() {
                return Camera.ToString() + " " + ZoomLevel.ToString() + " " + ComputeInterlaced.ToString() + " " + VideoNorm.ToString() +  " " + Dimension.ToString() + " " + Spot0.ToString() + " " + Spot1.ToString() + " " + Distance.ToString();
            }
        }

        /// <summary>
        /// Adds eight rows: four cameras, each for NTSC and PAL, all with zoom 0, not interlaced
        /// and dimension 200. ColorCamera expects spots 210±90 and 190±75; the other three expect
        /// 230±90 and 230±75; every row expects distance 10±3. Any other combination has no row,
        /// and the check then fails.
        /// </summary>
        private void CheckCameraSetPointSizeTolerances () {
            // Camera - ZoomLevel - ComputeInterlaced - VideoNorm - D 200 (Toleranz spot0 maximum spot1 maximum distance Toleranz )
            m_PointSizeTolerancesList.Add(new PointSizeTolerance(ECameraDevices.ColorCamera, 0, false, EVideoNorm.ntsc, 200d, 210d, 90d, 190d, 75d, 10d, 3d));
            m_PointSizeTolerancesList.Add(new PointSizeTolerance(ECameraDevices.CameraFrankAov, 0, false, EVideoNorm.ntsc, 200d, 230d, 90d, 230d, 75d, 10d, 3d));
            m_PointSizeTolerancesList.Add(new PointSizeTolerance(ECameraDevices.CameraPip, 0, false, EVideoNorm.ntsc, 200d, 230d, 90d, 230d, 75d, 10d, 3d));
            m_PointSizeTolerancesList.Add(new PointSizeTolerance(ECameraDevices.CameraTler, 0, false, EVideoNorm.ntsc, 200d, 230d, 90d, 230d, 75d, 10d, 3d));

            m_PointSizeTolerancesList.Add(new PointSizeTolerance(ECameraDevices.ColorCamera, 0, false, EVideoNorm.pal, 200d, 210d, 90d, 190d, 75d, 10d, 3d));
            m_PointSizeTolerancesList.Add(new PointSizeTolerance(ECameraDevices.CameraFrankAov, 0, false, EVideoNorm.pal, 200d, 230d, 90d, 230d, 75d, 10d, 3d));
            m_PointSizeTolerancesList.Add(new PointSizeTolerance(ECameraDevices.CameraPip, 0, false, EVideoNorm.pal, 200d, 230d, 90d, 230d, 75d, 10d, 3d));
            m_PointSizeTolerancesList.Add(new PointSizeTolerance(ECameraDevices.CameraTler, 0, false, EVideoNorm.pal, 200d, 230d, 90d, 230d, 75d, 10d, 3d));
        }

        /// <summary>
        /// Linear search that returns the first matching row, or null. Math.Abs(diff) &lt;= 0 only
        /// holds when the dimensions are exactly equal: 200.0 matches, 199.999 does not. Zoom level
        /// 1 or an interlaced setup also returns null, because every row uses zoom 0 and
        /// non-interlaced.
        /// </summary>
        private PointSizeTolerance CheckCameraGetPointSizeTolerance(ECameraDevices aCamera, int aZoomLevel, bool aComputeInterlaced, EVideoNorm aVideoNorm, double aDimension ) {
            PointSizeTolerance lReturn = null;

            if(m_PointSizeTolerancesList.Any()) {
                foreach( var PointSizeTolerancesItem in m_PointSizeTolerancesList ) {
                    if (PointSizeTolerancesItem.Camera == aCamera && 
                        PointSizeTolerancesItem.ZoomLevel == aZoomLevel && 
                        PointSizeTolerancesItem.ComputeInterlaced == aComputeInterlaced &&
                        PointSizeTolerancesItem.VideoNorm == aVideoNorm &&
                        Math.Abs(PointSizeTolerancesItem.Dimension - aDimension ) <= 0
                    ) {
                        lReturn = PointSizeTolerancesItem;
                        break;
                    }
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Inclusive range test around the reference. For reference 10 and offset 3 the range is
        /// 7..13: 13 passes and 13.01 fails. With offset 0 only a value exactly equal to the
        /// reference passes.
        /// </summary>
        private bool CheckCameraIsValueIntoToleranc(double aValue, double aReference, double aReferenceOffset) {
            bool lReturn = false;

            var lReferenceMinus = aReference - aReferenceOffset;         // Toleranz 
            var lreferencePlus = aReference + aReferenceOffset;         // Toleranz

            if (aValue >= lReferenceMinus && aValue <= lreferencePlus) {
                lReturn = true;
            }
            else {
                lReturn = false;
            }
            return lReturn;
        }

        public double CheckCameraPointDistance { get { return m_CheckCameraPointDistance; } }
        public bool CheckCameraResult { get { return m_CheckCameraResult; } }
        public bool CheckCameraResultDistance { get { return m_CheckCameraResultDistance; } }
        /// <summary>
        /// The "0" properties report the left spot and the "1" properties report the right spot.
        /// </summary>
        public bool CheckCameraResultPointSizes0 { get { return m_CheckCameraResultPointSizesLeft; } }
        public bool CheckCameraResultPointSizes1 { get { return m_CheckCameraResultPointSizesRight; } }

        public string CheckCameraResultDistanceText { get {
                return m_CheckCameraResultDistanceText;
            } }
        public string CheckCameraResultPointSizes0Text {
            get {
                return m_CheckCameraResultPointSizesLeftText;
            }
        }
        public string CheckCameraResultPointSizes1Text {
            get {
                return m_CheckCameraResultPointSizesRightText;
            }
        }
        public string CheckCameraPicturename { get { return m_CheckCameraPicturename; } }

        /// <summary>
        /// Returns the live array, not a copy; CheckCameraStart zeroes it in place and
        /// ComputePointSize writes into it, so callers see later runs overwrite it.
        /// </summary>
        public int[] CheckCameraPointSizes { get { return m_CheckCameraPointSizes; } set {m_CheckCameraPointSizes = value;}  }

        /// <summary>
        /// creates a new instance of TwoLaserRealTimeMeasurement for geting realtime check values
        /// </summary>
        public TwoLaserRealTimeMeasurement()
        {
            // Resolves the video devices from the Spring context; the "as" cast yields null for
            // any other type, and the next line would then throw.
            CheckCameraSetPointSizeTolerances();
            m_VideoDevices = ContextRegistry.GetContext().GetObject("VideoDevices") as IVideoDevices;

            // Null when the capture device is not a raw frame grabber; then no frame handler is
            // attached, and Start and CheckCameraStart report invalid video hardware.
            m_RawFrameGrabber = m_VideoDevices.CaptureDevice as IRawFrameGrabber;

            if (m_RawFrameGrabber != null)
                m_RawFrameGrabber.OnNewRawFrameAvailable += RawFrameGrabberOnOnNewRawFrameAvailable;

            // Keeps the frame subscription on whatever device becomes current.
            m_VideoDevices.OnCaptureDeviceChanged += M_VideoDevices_OnCaptureDeviceChanged;

            if (m_WatchdogTimer == null) {
                m_WatchdogTimer = new System.Timers.Timer();
                // 20000 ms, so the camera-check deadline is 20 s.
                m_WatchdogTimer.Interval = 20000;   // 20 sek Watchdog Timer
                m_WatchdogTimer.Elapsed += M_WatchdigTimer_Elapsed;
            }
        }

        /// <summary>
        /// Sets only the tolerance table, the camera parameter and the dimension. The video
        /// devices, the grabber and the watchdog stay null, so members that use them, such as
        /// Start, Stop and CheckCameraStart, need the parameterless constructor;
        /// CheckCameraImagevaluesWithTolerancvales works with this one.
        /// </summary>
        public TwoLaserRealTimeMeasurement( TwoLaserParameter aTwoLaserParameter, double aDimension ) {
            // Camera - ZoomLevel - ComputeInterlaced - VideoNorm - D 200 (Toleranz spot0 maximum spot1 maximum distance Toleranz )
            CheckCameraSetPointSizeTolerances();

            m_TwoLaserCameraParameter = aTwoLaserParameter;
            m_Dimension = aDimension;
        }

        /// <summary>
        /// Created lazily from the container on first use; Init, InitCalibrationParameter and
        /// CreateSliceUnion all share this one instance, so the calibration values they set carry
        /// over between them.
        /// </summary>
        private ITwoLaserCalibrationCalculation TwoLaserCalibrationCalculation
        {
            get
            {
                if (m_TwoLaserCalibrationCalculation == null)
                {
                    m_TwoLaserCalibrationCalculation = ContainerProvider.GetInstance<ITwoLaserCalibrationCalculation>("TwoLaserCalibrationCalculation");
                }

                return m_TwoLaserCalibrationCalculation;
            }
        }

        // Watchdog Timer um einen Deadlock in der Lib zu beheben
        private void M_WatchdigTimer_Elapsed(object sender, ElapsedEventArgs e) {
            // Stops capture and raises the finished event with null args; subscribers then see
            // Result as Start left it, which is null unless slices were merged.
            Stop();
            OnMeasurementFinished?.Invoke(this, null);
        }

        /// <summary>
        /// Event handler for new video image device.
        /// </summary>
        void M_VideoDevices_OnCaptureDeviceChanged(object sender, EventArgs e)
        {
            // Detaches the old grabber before swapping, so frames from the previous device no
            // longer reach the handler.
            if (m_RawFrameGrabber != null)
                m_RawFrameGrabber.OnNewRawFrameAvailable -= RawFrameGrabberOnOnNewRawFrameAvailable;

            m_RawFrameGrabber = m_VideoDevices.CaptureDevice as IRawFrameGrabber;

            if (m_RawFrameGrabber != null)
                m_RawFrameGrabber.OnNewRawFrameAvailable += RawFrameGrabberOnOnNewRawFrameAvailable;
        }

        /// <summary>
        /// Event handler for rawframbuffer is updated
        /// </summary>
        private void RawFrameGrabberOnOnNewRawFrameAvailable(object aSender, EventArgs aEventArgs)
        {
            // Frames are ignored until InitImageProzessor has created a processor.
            if (m_ImageProcessor == null)
            {
                return;
            }
            // The started flag is read under the processor's monitor; frames that arrive before
            // the flag is set or after Stop are dropped here.
            lock (m_ImageProcessor)
            {
                if (!m_MeasurementStarted)
                {
                    return;
                }
            }

            var lByteArray = m_byteArray.Clone() as byte[];     // Das Array muß mit einem clone in das neue Bild kopiert werden, da der FramGrabber zyklisch das bitmap mit neuen Daten ueberschreibt.

            // The raw image is built from the cloned bytes, with the video norm of the parameter
            // stored at start and the grabber's buffer size.
            var lRawImage = ContainerProvider.GetInstance<IRawImage>(lByteArray, m_TwoLaserCameraParameter.VideoNorm, m_RawFrameGrabber.RawFrameBufferSize);

            // Uses the converter that Start or CheckCameraStart built; m_MeasurementStarted is
            // only set after that, so it exists here.
            var lImage = m_ImageConverter.ToGreyscale(lRawImage);

            m_Count++;

            lock (BITMAP_IMAGES_LOCK)   // Lock to make sure we are not disposing or initing the BlockingCollection asynchonously from another thread
            {
                // After Stop the queue is null, so the freshly converted bitmap is disposed at
                // once instead of being left to the finalizer.
                if (m_BitmapImages == null)
                {
                    lImage.Dispose();
                    lImage = null;
                    return;
                }
                // TryAdd without a timeout returns false immediately when the bounded queue is
                // full (1000 or 100 items). The newest frame is then disposed and dropped instead
                // of blocking the grabber's callback.
                if (!m_BitmapImages.TryAdd(lImage))
                {
                    lImage.Dispose();
                }
            }
        }

        /// <summary>
        /// Target slice count for the run, set by Start.
        /// </summary>
        private int NumSlices { get; set; }

        /// <summary>
        /// Processes the grabbed images in a separate thread until the measurement
        /// is stopped or the requested number of slices has been created.
        /// </summary>
        private void ProcessImages()
        {
            // Polls the queue every 10 ms. It ends when Stop clears the flag or when the slice
            // handler has counted NumSlices slices; with NumSlices of 0 or less it never enters
            // the loop.
            while (m_MeasurementStarted && m_SliceCount < NumSlices )
            {
                // Checking Any before Take keeps Take from blocking forever on an empty queue, so
                // the loop condition is re-evaluated.
                if (m_BitmapImages.Any())
                {
                    try
                    {
                        // The bitmap is disposed as soon as ProcessImage returns, so it is only
                        // valid for the duration of that call.
                        using (var lImage = m_BitmapImages.Take())
                        {
                            m_ImageProcessor.ProcessImage(lImage, 0);
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // Take throws InvalidOperationException when the collection is marked
                        // complete and empty; that ends the worker.
                        break;
                    }
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Reset to 0 by Start, then set by CalcMedianOfMinDiameters or by the synthetic test
        /// result.
        /// </summary>
        public double CalibrationResultDiameter { get; private set; }

        /// <summary>
        /// Null from Start until CreateSliceUnion or GetResultsTEST assigns a slice.
        /// </summary>
        public ITwoLaserLibSlice Result
        {
            get { return m_Result; }
        }

        /// <summary>Raised when measurement is finished.</summary>
        public event EventHandler OnMeasurementFinished;

        /// <summary>
        /// Returns true, if video hardware is installed correctly and therefor might be used for TwoLaser camera live update
        /// </summary>
        public bool VideoHardwareCompatible
        {
            get
            {
                // Test mode or the mock device counts as compatible without looking at any
                // grabber.
                if (m_Testmode || m_VideoDevices.CaptureDevice.DeviceName == "VideoDevice_MOCK")
                    return true;

                // When the grabber also exposes a device status, it must be Available; otherwise
                // any grabber counts.
                if (m_RawFrameGrabber != null && m_RawFrameGrabber is IVideoDeviceBase)
                    return ((IVideoDeviceBase)m_RawFrameGrabber).DeviceStatus == EDeviceStatus.Available;

                return m_RawFrameGrabber != null;
            }
        }

        // wird bei der Kalibrierung verwendet
        public void Init(bool aCalcCalibrationResultDiameter, EUnitSystem aUnitSystem)
        {
            // Resets all calibration parameters to zero, so InitCalibrationParameter has to be
            // called after this method for any correction to apply.
            m_UnitSystem = aUnitSystem;
            m_CalcCalibrationResultDiameter = aCalcCalibrationResultDiameter;
            TwoLaserCalibrationCalculation.SetCalibrationParameter(0, 0, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// Initializes lib with values for correction of values; values from tasks 40218, 40421 and 40901
        /// </summary>
        public void InitCalibrationParameter(double aRefVal01, double aCalibVal01, double aRefVal02, double aCalibVal02, double aRefVal03, double aCalibVal03, int aCalibDate )
        {
            // Stores the three reference/calibration pairs and the date in the shared calculation
            // object, which CreateSliceUnion later asks for corrected radii.
            TwoLaserCalibrationCalculation.SetCalibrationParameter(aRefVal01, aCalibVal01, aRefVal02, aCalibVal02, aRefVal03, aCalibVal03, aCalibDate);
        }

        /// <summary>
        /// Initialize the FindingSpotAndCollecting Library with the configurations.
        /// </summary>
        public ETwoLaserLibReturnValue Init( TwoLaserParameter aTwoLaserParameter ) {
            // In test mode no processor is created and OK is returned.
            if (m_Testmode)
                return ETwoLaserLibReturnValue.OK;

            // Only creates a processor when none exists, then initializes it; Start and
            // CheckCameraStart replace it with a new one regardless.
            if (m_ImageProcessor == null) {
                InitImageProzessor(aTwoLaserParameter);
            }

            return m_ImageProcessor.Init(aTwoLaserParameter);

        }

        private void SaveIamgeAndWriteCsvFile( Bitmap aImage ) {
            // Fixed output folder, created when missing.
            string lPath = @"c:\ProfilerData\";

            if (!Directory.Exists(lPath)) {
                Directory.CreateDirectory(lPath);
            }

            // The base name is the camera text plus a timestamp to the second, so two saves within
            // the same second write to the same file names and the CSV is recreated.
            string lCamera = EnumHelper.GetText(m_TwoLaserCameraParameter.Camera) + "_" + DateTime.Now.ToString("yyyy-M-dd--HH-mm-ss");
            // Kept so CheckCameraPicturename reports the last saved image.
            m_CheckCameraPicturename = lPath + lCamera + ".jpg";
            aImage.Save(m_CheckCameraPicturename);

            // Writes a semicolon-separated header and one data row; the last column joins camera,
            // zoom level, interlace flag, video norm and dimension with dashes.
            using (StreamWriter outputFile = File.CreateText(lPath + lCamera + ".csv")) {
                string lCsvTitle = "Bildname; [0] Fläche linker Spot;  [1] Fläche rechter Spot; Abstand zum Messkörper; Camera";
                outputFile.WriteLine(lCsvTitle);
                // Uses the spot areas and distance that CheckCameraImageWithTolerancvales computed
                // for this image just before the save.
                string lCsvData = m_CheckCameraPicturename + " ; " + m_CheckCameraPointSizes[0].ToString()
                    + " ; " + m_CheckCameraPointSizes[1].ToString()
                    + " ; " + m_CheckCameraPointDistance.ToString()
                    + ";" + m_TwoLaserCameraParameter.Camera.ToString()
                    + "-" + m_TwoLaserCameraParameter.ZoomLevel.ToString()
                    + "-" + m_TwoLaserCameraParameter.ComputeInterlaced.ToString()
                    + "-" + m_TwoLaserCameraParameter.VideoNorm.ToString()
                    + "-" + m_Dimension.ToString();
                outputFile.WriteLine(lCsvData);
            }
        }

        /// <summary>
        /// check image values with the defined tolerance values
        /// </summary>
        /// <returns>True Image values into the tolerance values</returns>
        public bool CheckCameraImagevaluesWithTolerancvales (bool aNullTolerance, int[] aPointSizes, double aDistance, out string aErrorText) {
            // Starts as pass; each failing comparison can only turn it to false.
            bool lReturn = true;

            // Flags and texts are reset first, so when no tolerance row matches, all three flags
            // stay false and the texts stay empty.
            m_CheckCameraResultDistance = false;
            m_CheckCameraResultPointSizesLeft = false;
            m_CheckCameraResultPointSizesRight = false;

            // The error text always begins with the camera configuration and the dimension,
            // whatever the outcome.
            aErrorText = "Camera: " + m_TwoLaserCameraParameter.Camera.ToString() + " " + m_TwoLaserCameraParameter.ZoomLevel.ToString() + " " + m_TwoLaserCameraParameter.ComputeInterlaced.ToString() + " " + m_TwoLaserCameraParameter.VideoNorm.ToString() + " Dimension: " + m_Dimension.ToString() + "\n\n";

            m_CheckCameraResultDistanceText = string.Empty;
            m_CheckCameraResultPointSizesLeftText = string.Empty;
            m_CheckCameraResultPointSizesRightText = string.Empty;

            // Looks up the row for the current camera parameter and m_Dimension.
            var lPointSizeTolerance = CheckCameraGetPointSizeTolerance(
                    m_TwoLaserCameraParameter.Camera,
                    m_TwoLaserCameraParameter.ZoomLevel,
                    m_TwoLaserCameraParameter.ComputeInterlaced,
                    m_TwoLaserCameraParameter.VideoNorm,
                    m_Dimension );

            // Check gegen null wert funktioniert
            if (lPointSizeTolerance != null) {

                // Default fuer OK
                m_CheckCameraResultDistanceText = resMessageText.Verify2LaserFocus_Result_Okay;
                // Every text defaults to OK and is overwritten below only for a failing value.
                m_CheckCameraResultPointSizesLeftText = resMessageText.Verify2LaserFocus_Result_Okay;
                m_CheckCameraResultPointSizesRightText = resMessageText.Verify2LaserFocus_Result_Okay;

                aErrorText += "PointSizeTolerance: " + lPointSizeTolerance.ToString() + "\n\n";

                // aPointSizes needs at least two entries. Example: for ColorCamera with NTSC,
                // spot0 is 210±90, so 120..300 passes and a left area of 305 fails.
                m_CheckCameraResultPointSizesLeft = CheckCameraIsValueIntoToleranc(aPointSizes[0], lPointSizeTolerance.Spot0, lPointSizeTolerance.Spot0Offset);
                m_CheckCameraResultPointSizesRight = CheckCameraIsValueIntoToleranc(aPointSizes[1], lPointSizeTolerance.Spot1, lPointSizeTolerance.Spot1Offset);
                // Every row expects 10±3, so distances from 7 to 13 pass.
                m_CheckCameraResultDistance = CheckCameraIsValueIntoToleranc(aDistance, lPointSizeTolerance.Distance, lPointSizeTolerance.DistanceOffset);

                // kompletter Check
                if (!m_CheckCameraResultPointSizesLeft || !m_CheckCameraResultPointSizesRight || !m_CheckCameraResultDistance) {
                    lReturn = false;
                }

                // Each failing value gets its own text naming the reference and the offset, and
                // the detail is also appended to aErrorText.
                if( !m_CheckCameraResultPointSizesLeft) {
                    m_CheckCameraResultPointSizesLeftText = resMessageText.Verify2LaserFocus_Result_NotIntoTolerance + " " + lPointSizeTolerance.Spot0.ToString() + " +/- " + lPointSizeTolerance.Spot0Offset.ToString();
                    aErrorText += "CheckCameraPointSizes[0]: " + aPointSizes[0].ToString() + " " + resMessageText.Verify2LaserFocus_Result_NotIntoTolerance + " " + lPointSizeTolerance.Spot0.ToString() + " +/- " + lPointSizeTolerance.Spot0Offset.ToString() + "\n\n";
                }
                if( !m_CheckCameraResultPointSizesRight) {
                    m_CheckCameraResultPointSizesRightText = resMessageText.Verify2LaserFocus_Result_NotIntoTolerance + " " + lPointSizeTolerance.Spot1.ToString() + " +/- " + lPointSizeTolerance.Spot1Offset.ToString();
                    aErrorText += "CheckCameraPointSizes[1]: " + aPointSizes[1].ToString() + " " + resMessageText.Verify2LaserFocus_Result_NotIntoTolerance + " " + lPointSizeTolerance.Spot1.ToString() + " +/- " + lPointSizeTolerance.Spot1Offset.ToString() +  "\n\n";
                }
                if( !m_CheckCameraResultDistance) {
                    m_CheckCameraResultDistanceText = resMessageText.Verify2LaserFocus_Result_NotIntoTolerance + " " + lPointSizeTolerance.Distance.ToString() + " +/- " + lPointSizeTolerance.DistanceOffset.ToString();
                    aErrorText += "Distance: " + aDistance.ToString() + " " + resMessageText.Verify2LaserFocus_Result_NotIntoTolerance + " " + lPointSizeTolerance.Distance.ToString() + " +/- " + lPointSizeTolerance.DistanceOffset.ToString() + "\n\n";
                }

                // Ausgangswert
                if (aNullTolerance) {
                    // With aNullTolerance the values are checked again with offset 0, which
                    // overwrites the ranged flags. A value must then equal the reference exactly:
                    // spot0 210 passes, 211 fails, even though 211 was inside the range. The texts
                    // switch to the "not the same" wording, while aErrorText keeps both sets of
                    // messages.
                    m_CheckCameraResultPointSizesLeft = CheckCameraIsValueIntoToleranc(aPointSizes[0], lPointSizeTolerance.Spot0, 0);
                    m_CheckCameraResultPointSizesRight = CheckCameraIsValueIntoToleranc(aPointSizes[1], lPointSizeTolerance.Spot1, 0);
                    m_CheckCameraResultDistance = CheckCameraIsValueIntoToleranc(aDistance, lPointSizeTolerance.Distance, 0);

                    // kompletter Check
                    if (!m_CheckCameraResultPointSizesLeft || !m_CheckCameraResultPointSizesRight || !m_CheckCameraResultDistance) {
                        lReturn = false;
                    }

                    if (!m_CheckCameraResultPointSizesLeft) {
                        m_CheckCameraResultPointSizesLeftText = resMessageText.Verify2LaserFocus_Result_IsNotTheSameAs + " " + lPointSizeTolerance.Spot0.ToString();
                        aErrorText += "CheckCameraPointSizes[0]: " + aPointSizes[0].ToString() + " " + resMessageText.Verify2LaserFocus_Result_IsNotTheSameAs + " " + lPointSizeTolerance.Spot0.ToString() + "\n\n";
                    }
                    if (!m_CheckCameraResultPointSizesRight) {
                        m_CheckCameraResultPointSizesRightText = resMessageText.Verify2LaserFocus_Result_IsNotTheSameAs + " " + lPointSizeTolerance.Spot1.ToString();
                        aErrorText += "CheckCameraPointSizes[1]: " + aPointSizes[1].ToString() + " " + resMessageText.Verify2LaserFocus_Result_IsNotTheSameAs + " " + lPointSizeTolerance.Spot1.ToString() + "\n\n";
                    }
                    if (!m_CheckCameraResultDistance) {
                        m_CheckCameraResultDistanceText = resMessageText.Verify2LaserFocus_Result_IsNotTheSameAs + " " + lPointSizeTolerance.Distance.ToString();
                        aErrorText += "Distance: " + aDistance.ToString() + resMessageText.Verify2LaserFocus_Result_IsNotTheSameAs + " " + lPointSizeTolerance.Distance.ToString() + "\n\n";
                    }
                }
            }
            else {
                // No matching configuration fails the check and adds the not-in-list message.
                lReturn = false;
                aErrorText +=" "+ resMessageText.Verify2LaserFocus_Result_IsNotInToleranceList + "\n\n";
            }

            return lReturn;
        }

        /// <summary>
        /// check image with tolerance values
        /// </summary>
        private void CheckCameraImageWithTolerancvales ( Bitmap aImage, out string aErrorText ) {
            // Computes both spot areas into the shared array and the distance, then runs the
            // ranged check (aNullTolerance false). The return value of ComputePointSize only ends
            // up in the error text and does not change the result.
            m_CheckCameraResult = true;
            aErrorText = string.Empty;
            // Punktgrösse Compute
            var lResult = m_ImageProcessor.ComputePointSize(aImage, m_CheckCameraPointSizes);

            // Distance Compute
            m_CheckCameraPointDistance = m_ImageProcessor.ComputeDistance(aImage);

            // The out parameter is replaced here, so only the check's text plus the summary below
            // reach the caller.
            m_CheckCameraResult = CheckCameraImagevaluesWithTolerancvales(false, m_CheckCameraPointSizes, m_CheckCameraPointDistance, out aErrorText);

            aErrorText += "ComputePointSizeResult: " + lResult.ToString() + "\n\nCheckCameraImagevaluesWithTolerancvales: " + m_CheckCameraResult.ToString() + "\n\n";
        }


        /// <summary>
        /// Real time check camera image values without call back of slice created 
        /// </summary>
        private void CheckCameraProcessImages (out string aErrorText, out Bitmap aBitmap) {
            // Runs synchronously on the caller's thread: it takes the first queued frame, checks
            // it, optionally saves it, copies it to aBitmap and stops.
            aBitmap = null;
            aErrorText = string.Empty;
            // The deadline is the watchdog interval (20 s) from now, and it is only checked while
            // the queue is empty.
            var lDeadline = DateTime.Now.AddMilliseconds(m_WatchdogTimer.Interval);

            while (m_MeasurementStarted) {
                if (m_BitmapImages.Any()) {
                    try {
                        using (var lImage = m_BitmapImages.Take()) {
                            CheckCameraImageWithTolerancvales(lImage, out aErrorText);

                            // Saving the image and CSV is off unless the configuration key is set;
                            // the default is false.
                            if( (bool)ConfigurationManager.Instance.GetValue( ConfigurationManager.Keys.Measurement.CalibrationTwoLaser.VerifyLaserFocusSaveTheBitmap, false)) {
                                SaveIamgeAndWriteCsvFile(lImage);
                            }
                            
                            // The copy is made before the using block disposes the taken frame;
                            // the caller owns aBitmap.
                            aBitmap = new Bitmap(lImage);
                            // Stop clears m_MeasurementStarted, which ends the while loop after
                            // this iteration.
                            Stop();
                        }
                    }
                    catch (InvalidOperationException) {
                        break;
                    }
                }
                else {
                    // Without a frame within the deadline, the check fails with the video-hardware
                    // configuration error and capture is stopped.
                    if (DateTime.Now > lDeadline) {
                        m_CheckCameraResult = false;
                        aErrorText = resMessageText.TwoLaserError_VideoHardwareConfig;
                        Stop();
                        break;
                    }
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// For CheckCameraStart debug demo project VideoDevice_MOCK load a test bitmap and return true and stop the process
        /// </summary>
        private bool CheckCameraProcessImagesUnknown () {
            // For the mock device only. When the application path contains "MIRAVELSoftControl",
            // it reports a passing check with distance -1, stops and returns true. Otherwise it
            // queues the debug photo once while the queue is empty and returns false. For any
            // other device it does nothing. It needs m_BitmapImages to be non-null.
            if (m_VideoDevices.CaptureDevice.DeviceName == "VideoDevice_MOCK") {
                string lApplicationPath = MIRAVELApplication.Instance.ApplicationPath;
                if ( lApplicationPath.Contains( "MIRAVELSoftControl")) {
                    m_CheckCameraResult = true;
                    m_CheckCameraPointDistance = -1;
                    Stop();
                    return true;
                }

                if ( !m_BitmapImages.Any()) {
                    // The test folder is found by removing "\Lib\Debug" from the application path
                    // and appending the tests folder.
                    lApplicationPath = lApplicationPath.Replace(@"\Lib\Debug", "");
                    var lfilePath = Path.Combine(lApplicationPath, @"MIRAVEL\Measurement.Tests");

                    var lDebug_photo = OrpheusDebugFoto;

                    lDebug_photo = lDebug_photo.Replace(@".\", "");

                    Bitmap lImage = new Bitmap(Path.Combine(lfilePath, lDebug_photo));

                    // Add cannot block here, because it only runs when the queue is empty.
                    m_BitmapImages.Add(lImage);
                }
            }
            return false;
        }

        /// <summary>
        /// Initialize camera after changes
        /// </summary>
        /// <returns> true = initialize is succsessfully</returns>
        public bool CheckCameraStart(TwoLaserParameter aTwoLaserParameter, out string aErrorText, out Bitmap aBitmap ) {
            // Synchronous check: it resets the results, builds a capacity-100 queue, pins the
            // buffer, creates the processor, starts the grabber, builds the converter, then waits
            // in CheckCameraProcessImages for one frame or the deadline. The return value only
            // reflects hardware start-up; the check outcome is in CheckCameraResult and
            // aErrorText.
            aBitmap = null;

            // initialize result parameter 
            bool lReturn = true;
            aErrorText = "";

            // initialize results vector
            for ( int lPoint = 0; lPoint < m_CheckCameraPointSizes.Length; lPoint++ ) {
                // All six slots are zeroed so stale areas from a previous check are not reported.
                m_CheckCameraPointSizes[lPoint] = 0;
            }

            // inialize resulst or tolerances
            m_CheckCameraPointDistance = -1;

            // bei jedem neuen Messungsstart muss die BlockingCollection neu initialisiert werden
            m_BitmapImages = new BlockingCollection<Bitmap>(100);

            // The frame handler reads the video norm from this parameter, and the tolerance lookup
            // and CSV read camera, zoom, interlace and norm from it.
            m_TwoLaserCameraParameter = aTwoLaserParameter;

            if (m_RawFrameGrabber != null) {
                m_byteArray = new byte[m_RawFrameGrabber.RawFrameBufferSize];
                // Pinning keeps the array at a fixed address while the GC runs, so the grabber can
                // write into it through the handle.
                m_PinnedBitmapHandle = GCHandle.Alloc(m_byteArray, GCHandleType.Pinned);
                m_RawFrameGrabber.RawFrameBufferHandle = m_PinnedBitmapHandle;

                // The processor is created before the grabber starts, but frames are still dropped
                // until m_MeasurementStarted is set below.
                InitImageProzessor(aTwoLaserParameter);

                // start
                lReturn = m_RawFrameGrabber.StartRawFrameGrabber();
                // On a failed start the pin is freed and the processor unsubscribed here;
                // m_MeasurementStarted stays false, so a later Stop skips the cleanup.
                if (!lReturn) {
                    aErrorText = resMessageText.TwoLaserError_VideoHardwareConfig;
                    m_PinnedBitmapHandle.Free();
                    DeInitImageProcessor();
                    return false;
                }
            }
            else {
                // Without a grabber nothing is pinned or started; the new queue stays allocated
                // until the next start or Stop.
                aErrorText = resMessageText.TwoLaserError_InvalidVideoHardware;
                return false;
            }

            var lBitmapScaler = new BitmapScalerFast();
            // A raw image without bytes serves only as a template telling the converter the video
            // norm and buffer size.
            var lRawImage = ContainerProvider.GetInstance<IRawImage>((byte[])null, aTwoLaserParameter.VideoNorm, m_RawFrameGrabber.RawFrameBufferSize);
            m_ImageConverter = m_RawFrameGrabber.GetRawImageConverter(lBitmapScaler, lRawImage);

            // Set only after the converter exists, because the frame handler uses m_ImageConverter
            // as soon as this flag is true.
            m_MeasurementStarted = true;

            // Start der Real Time Verarbeitung
            CheckCameraProcessImages( out aErrorText, out aBitmap);

            return lReturn;
        }

        /// <summary>
        /// Starts the measurement.
        /// </summary>
        public bool Start(TwoLaserParameter aTwoLaserCameraParameter, int aNumSlices, out string aErrorText)
        {
            // Asynchronous start: it returns once the worker task is launched, and completion is
            // reported through OnMeasurementFinished.
            NumSlices = aNumSlices;

            // bei jedem neuen Messungsstart muss die BlockingCollection neu initialisiert werden
            m_BitmapImages = new BlockingCollection<Bitmap>(1000);

            // Per-run counters, slice ids, result and diameter are reset so nothing from a
            // previous run leaks into this one.
            m_Count = 1;
            m_SliceCount = 0;
            m_SliceIds.Clear();
            m_Result = null;
            CalibrationResultDiameter = 0;

            aErrorText = "";

            bool lReturn;
            // In test or mock mode no grabber, processor or converter is set up; a 100 ms timer
            // delivers a synthetic slice, and the camera parameter is not updated. ProcessImages
            // still starts and keeps polling the empty queue until Stop clears the flag.
            if (m_Testmode || m_VideoDevices.CaptureDevice.DeviceName == "VideoDevice_MOCK")
            {
                lReturn = true;
                StartTimerTEST();
            }
            else
            {
                m_TwoLaserCameraParameter = aTwoLaserCameraParameter;

                if (m_RawFrameGrabber != null)
                {
                    m_byteArray = new byte[m_RawFrameGrabber.RawFrameBufferSize];
                    m_PinnedBitmapHandle = GCHandle.Alloc(m_byteArray, GCHandleType.Pinned);
                    m_RawFrameGrabber.RawFrameBufferHandle = m_PinnedBitmapHandle;

                    InitImageProzessor(aTwoLaserCameraParameter);

                    // start
                    lReturn = m_RawFrameGrabber.StartRawFrameGrabber();
                    // Unlike CheckCameraStart, a failed grabber start does not return early: the
                    // converter is still built, the flag is set and the worker started, and the
                    // pinned buffer is only released by Stop.
                    if (!lReturn)
                    {
                        aErrorText = resMessageText.TwoLaserError_VideoHardwareConfig;
                    }
                }
                else
                {
                    aErrorText = resMessageText.TwoLaserError_InvalidVideoHardware;
                    return false;
                }

                var lBitmapScaler = new BitmapScalerFast();
                var lBytes = new byte[0];
                // An empty byte array serves as the converter template, as in CheckCameraStart.
                var lRawImage = ContainerProvider.GetInstance<IRawImage>(lBytes, aTwoLaserCameraParameter.VideoNorm, m_RawFrameGrabber.RawFrameBufferSize);
                m_ImageConverter = m_RawFrameGrabber.GetRawImageConverter(lBitmapScaler, lRawImage);
            }

            m_MeasurementStarted = true;

            // The task is neither kept nor awaited; it ends through the loop condition in
            // ProcessImages.
            var lThread = new Task(ProcessImages);
            lThread.Start();

            return lReturn;
        }

        /// <summary>
        /// Stops the measurement
        /// </summary>
        public void Stop()
        {
            // The test timer is stopped even when no measurement is running.
            if (m_Testmode || m_VideoDevices.CaptureDevice.DeviceName == "VideoDevice_MOCK")
            {
                StopTimerTEST();
            }

            if (!m_MeasurementStarted)
            {
                return;
            }

            // The flag is cleared before resources are released, so the frame handler and the
            // loops stop consuming first.
            m_MeasurementStarted = false;

            if (m_RawFrameGrabber != null)
                m_RawFrameGrabber.StopRawFrameGrabber();

            // The IsAllocated check keeps a handle already freed by CheckCameraStart from being
            // freed twice.
            if (m_PinnedBitmapHandle.IsAllocated)
            {
                m_PinnedBitmapHandle.Free();
            }

            // Only detaches the slice handler; m_ImageProcessor stays assigned, so GetSlice still
            // works when the slice handler merges slices right after calling Stop.
            DeInitImageProcessor();

            if (m_BitmapImages != null)
            {
                // Enumerating a BlockingCollection gives a snapshot without removing items;
                // bitmaps still queued are disposed before the collection itself.
                foreach (var lImage in m_BitmapImages)
                {
                    lImage.Dispose();
                }

                // Disposing and nulling under the lock means the frame handler sees either the
                // live queue or null, never a disposed one.
                lock (BITMAP_IMAGES_LOCK)    // Lock to make sure we are not disposing or initing the BlockingCollection asynchonously from another thread
                {
                    m_BitmapImages.Dispose();
                    m_BitmapImages = null;
                }
            }
        }

        /// <summary>
        /// Returns true, if video hardware is ready for TwoLaserMeasurement
        /// </summary>
        public bool CheckCameraStateForTwoLaserMeasurement()
        {
            // Delegates to the grabber; without a grabber the hardware counts as not ready.
            if (m_RawFrameGrabber != null)
                return m_RawFrameGrabber.CheckHardwareStateForRawFrameGrabber();

            return false;
        }

        /// <summary>
        /// Initilizes video hardware for TwoLaserMeasurement
        /// </summary>
        /// <returns>true, if init is was successful</returns>
        public bool InitVideoHardware()
        {
            // Cleared on each call; on failure it takes the grabber's own message, or a generic
            // one when there is no grabber.
            ErrorString = "";

            if (m_RawFrameGrabber != null)
            {
                if (m_RawFrameGrabber.InitHardwareForRawFrameGrabber())
                    return true;

                ErrorString = m_RawFrameGrabber.ErrorString;
                return false;
            }

            ErrorString = resMessageText.Error_InitVideoHardware;
            return false;
        }

        /// <summary>
        /// The error string from the latest failed transaction.
        /// </summary>
        public string ErrorString { get; private set; }

        /// <summary>
        /// Deinits video hardware after TwoLaserMeasurement
        /// </summary>
        public void DeInitVideoHardware()
        {
            if (m_RawFrameGrabber != null)
                m_RawFrameGrabber.DeInitHardwareForRawFrameGrabber();
        }

        /// <summary>
        /// When true, Init, Start, Stop and VideoHardwareCompatible take their test paths.
        /// </summary>
        public bool TESTMODE
        {
            get { return m_Testmode; }
            set { m_Testmode = value; }
        }

        /// <summary>
        /// Selects the second synthetic profile in GetResultsTEST.
        /// </summary>
        public bool TESTPROFILART
        {
            get { return m_TestProfilArt; }
            set { m_TestProfilArt = value; }
        }
        #region TestModeStuff

        private void StartTimerTEST()
        {
            // StopTimerTEST calls Close, so a new timer is created before each restart and the
            // handler is set again.
            if( m_TimerTEST != null )
            {
                StopTimerTEST();
            }
            // Interval of 100 ms, so the synthetic result arrives about 0.1 s after Start.
            m_TimerTEST = new System.Timers.Timer(100);

            m_TimerTEST.Elapsed -= OnStartTimerTEST;
            m_TimerTEST.Elapsed += OnStartTimerTEST;
            // AutoReset is on, but the handler stops and closes the timer first, so each Start
            // yields one synthetic result.
            m_TimerTEST.AutoReset = true;
            m_TimerTEST.Enabled = true;
            m_TimerTEST.Start();
        }

        private void StopTimerTEST()
        {
            if (m_TimerTEST != null)
            {
                m_TimerTEST.Stop();
                m_TimerTEST.Enabled = false;
                m_TimerTEST.Close();
            }
        }

        private void OnStartTimerTEST(object source, ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread, and so does the finished event raised from
            // GetResultsTEST.
            StopTimerTEST();
            GetResultsTEST();
        }

        /// <summary>
        /// Nominal diameters cycled by GetResultsTEST, in the same unit as the [mm] comment there.
        /// </summary>
        private double[] m_CalibTestResults = new double[] { 200, 500, 500 };
        private void GetResultsTEST()
        {
            m_Result = null;    

            // imageData-enumeration has to start at 12 o'clock and has to progress clockwise
            var lRad = 12;
            // Added to the radius at selected angles: 12 + 6 = 18.
            var lEccentricity = 6;

            // At first the data for one slice is created
            IList<ITwoLaserLibImageData> lImageData = new List<ITwoLaserLibImageData>();

            Random rnd = new Random();

            // The index is post-incremented and taken modulo 3, so successive calls give 200, 500,
            // 500, 200 and so on, each with a random offset in [-10, 10). Example: NextDouble 0.75
            // gives (0.25)*20 = +5, so the first call yields 205.
            CalibrationResultDiameter = m_CalibTestResults[m_CalibIdxTestData++ % 3] + (rnd.NextDouble() - 0.5)*20;  // [mm]


            // Default profile: 13 points from 15° to 355°, with radius 18 at 15° and 30° and
            // radius 12 at every other angle.
            if (!m_TestProfilArt) {
                IAngle lPhi = new AngleDeg(15);
                ITwoLaserLibImageData lImage1 = new TwoLaserLibImageData(0,0, lPhi, lRad + lEccentricity);  lImageData.Add(lImage1);
                lPhi = new AngleDeg(30); 
                ITwoLaserLibImageData lImage2 = new TwoLaserLibImageData(0, 0, lPhi, lRad + lEccentricity); lImageData.Add(lImage2);
                lPhi = new AngleDeg(60);
                ITwoLaserLibImageData lImage3 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage3);
                lPhi = new AngleDeg(90);
                ITwoLaserLibImageData lImage4 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage4);
                lPhi = new AngleDeg(120);
                ITwoLaserLibImageData lImage5 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage5);
                lPhi = new AngleDeg(150); 
                ITwoLaserLibImageData lImage6 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage6);
                lPhi = new AngleDeg(180);
                ITwoLaserLibImageData lImage7 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage7);
                lPhi = new AngleDeg(210);
                ITwoLaserLibImageData lImage8 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage8);
                lPhi = new AngleDeg(240);
                ITwoLaserLibImageData lImage9 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage9);
                lPhi = new AngleDeg(270);
                ITwoLaserLibImageData lImage10 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage10);
                lPhi = new AngleDeg(300);
                ITwoLaserLibImageData lImage11 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage11);
                lPhi = new AngleDeg(330);
                ITwoLaserLibImageData lImage12 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage12);
                lPhi = new AngleDeg(355); 
                ITwoLaserLibImageData lImage13 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage13);
            } else {
                // Second profile: radius 18 at 15°, 30°, 60° and from 270° to 355°, and radius 12
                // from 90° to 240°.
                IAngle lPhi = new AngleDeg(15);
                ITwoLaserLibImageData lImage1 = new TwoLaserLibImageData(0, 0, lPhi, lRad + lEccentricity); lImageData.Add(lImage1);
                lPhi = new AngleDeg(30);
                ITwoLaserLibImageData lImage2 = new TwoLaserLibImageData(0, 0, lPhi, lRad + lEccentricity); lImageData.Add(lImage2);
                lPhi = new AngleDeg(60);
                ITwoLaserLibImageData lImage3 = new TwoLaserLibImageData(0, 0, lPhi, lRad+ lEccentricity); lImageData.Add(lImage3);
                lPhi = new AngleDeg(90);
                ITwoLaserLibImageData lImage4 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage4);
                lPhi = new AngleDeg(120);
                ITwoLaserLibImageData lImage5 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage5);
                lPhi = new AngleDeg(150);
                ITwoLaserLibImageData lImage6 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage6);
                lPhi = new AngleDeg(180);
                ITwoLaserLibImageData lImage7 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage7);
                lPhi = new AngleDeg(210);
                ITwoLaserLibImageData lImage8 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage8);
                lPhi = new AngleDeg(240);
                ITwoLaserLibImageData lImage9 = new TwoLaserLibImageData(0, 0, lPhi, lRad); lImageData.Add(lImage9);
                lPhi = new AngleDeg(270);
                ITwoLaserLibImageData lImage10 = new TwoLaserLibImageData(0, 0, lPhi, lRad + lEccentricity); lImageData.Add(lImage10);
                lPhi = new AngleDeg(300);
                ITwoLaserLibImageData lImage11 = new TwoLaserLibImageData(0, 0, lPhi, lRad + lEccentricity); lImageData.Add(lImage11);
                lPhi = new AngleDeg(330);
                ITwoLaserLibImageData lImage12 = new TwoLaserLibImageData(0, 0, lPhi, lRad + lEccentricity); lImageData.Add(lImage12);
                lPhi = new AngleDeg(355);
                ITwoLaserLibImageData lImage13 = new TwoLaserLibImageData(0, 0, lPhi, lRad + lEccentricity); lImageData.Add(lImage13);
            }

            // now the slice itself
            ITwoLaserLibSlice lResult = new TwoLaserLibSlice(0, 0, 1, lImageData);

            // The synthetic slice does not go through the calibration correction of
            // CreateSliceUnion; it is assigned first so the unit conversion can see it.
            m_Result = lResult;

            if (m_UnitSystem == EUnitSystem.Imperial)
            {
                CalcResultFromMetricInImperialValues();
            }

            // Raised without calling Stop, so the flag stays set until the caller stops the
            // measurement.
            OnMeasurementFinished?.Invoke(this, null);
        }
        #endregion TestModeStuff

        /// <summary>
        /// Detaches the previous processor's handler, builds a new processor for the given
        /// parameter from the container and subscribes to its slice events.
        /// </summary>
        private void InitImageProzessor(TwoLaserParameter aTwoLaserCameraParameter)
        {
            DeInitImageProcessor();
            var lBuilder = ContainerProvider.GetInstance<ITwoLaserComponentsBuilder>();
            m_ImageProcessor = lBuilder.CreateImageProcessor(aTwoLaserCameraParameter);

            m_ImageProcessor.NewSliceCreated += M_ImageProcessor_NewSliceCreated;
        }

        private void DeInitImageProcessor()
        {
            if (m_ImageProcessor != null)
            {
                m_ImageProcessor.NewSliceCreated -= M_ImageProcessor_NewSliceCreated;
            }
        }

        /// <summary>
        /// Collects each slice id. Once the count reaches NumSlices, it stops capture, merges the
        /// slices, optionally computes the diameter, converts units and raises the finished event.
        /// With NumSlices 3, the first two events return early and the third completes the run.
        /// </summary>
        private void M_ImageProcessor_NewSliceCreated(object aSender, ITwoLaserLibSliceAddedEventArgs aE)
        {
            m_SliceIds.Add(aE.SliceId);
            m_SliceCount++;

            if(m_SliceCount < NumSlices)
            {
                return;
            }

            // Stop runs first so no further frames or slice events arrive and the worker loop
            // ends; the processor stays assigned for GetSlice.
            Stop();

            // The merged, calibration-corrected result goes to Result, while the diameter below is
            // computed from the uncorrected slices fetched from the processor.
            CreateSliceUnion(m_SliceIds);
            if (m_CalcCalibrationResultDiameter)
                CalcMedianOfMinDiameters(m_SliceIds);

            if (m_UnitSystem == EUnitSystem.Imperial)
            {
                CalcResultFromMetricInImperialValues();
            }

            OnMeasurementFinished?.Invoke(this, null);
        }

        private void CalcResultFromMetricInImperialValues()
        {
            // Only a non-null result, in imperial mode, is converted.
            if (m_Result != null && !m_Result.IsNull && m_UnitSystem == EUnitSystem.Imperial)
            {
                // The unit helper is resolved on first use and kept.
                if (m_UnitsHelper == null)
                    m_UnitsHelper = MIRAVEL.Common.Interface.Container.ContainerProvider.GetInstance<IUnitHelper>();

                foreach(var imageData in m_Result.ImageData)
                {
                    if (imageData != null && !imageData.IsNull)
                    {
                        if (log.IsDebugEnabled) log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " (before) imageData.Radius: " + imageData.Radius.ToString());
                        // Each radius is overwritten in place, so the conversion must run once per
                        // result; both callers run it right after assigning m_Result.
                        imageData.Radius = m_UnitsHelper.ConvertValue(imageData.Radius, EUnits.Millimeter, EUnits.Microinch);
                        if (log.IsDebugEnabled) log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " (after) imageData.Radius: " + imageData.Radius.ToString());

                    }
                }
            }
        }

        /// <summary>
        /// For each slice, fits a closed B-spline, asks the shape computation for the min/max
        /// extent lines and keeps the length of the first line. The median of those lengths, times
        /// 10, becomes CalibrationResultDiameter.
        /// </summary>
        private void CalcMedianOfMinDiameters(IList<int> aSliceIds)
        {
            m_MinDiameterValues = new List<double>();
            foreach ( var lSliceId in aSliceIds )
            {
                var lSlice = m_ImageProcessor.GetSlice(lSliceId);

                // The builder is fetched again for every slice; the fitter and shape computation
                // are created from it each time.
                var lFactory = ContainerProvider.GetInstance<ITwoLaserComponentsBuilder>();
                var lBSpline = lFactory.CreateContoursFitter().FitBSpline(lSlice, EShapeType.ClosedBSpline); // closed bspl.
                ILine2D lPair1;
                ILine2D lPair2;
                double lDistance;
                lFactory.CreateShapeComputation(1024).GetMinMaxExtend(lBSpline, out lPair1, out lPair2, out lDistance);

                // Euclidean length of the first extent line; endpoints (0,0) and (3,4) give 5. The
                // out distance is not used.
                m_MinDiameterValues.Add(Math.Sqrt((lPair1.First.X - lPair1.Second.X) * (lPair1.First.X - lPair1.Second.X) + (lPair1.First.Y - lPair1.Second.Y) * (lPair1.First.Y - lPair1.Second.Y)));
            }

            if(m_MinDiameterValues.Count > 0)
            {
                var lMedianComputer = ContainerProvider.GetInstance<ISummaryStatisticsComputerBuilder>().CreateMedianComputer();
                // The median is scaled by 10; for example, lengths 2.4, 2.5 and 2.7 give a median
                // of 2.5 and a diameter of 25.
                CalibrationResultDiameter = lMedianComputer.Compute(m_MinDiameterValues) * 10; // [mm]
            }
            else
            {
                // Without slices the diameter is 0 rather than the median of an empty list.
                CalibrationResultDiameter = 0;
            }
        }

        /// <summary>
        /// Fetches the slices in the order their ids were reported, merges them with the data
        /// builder, and replaces each radius with the calibration-corrected value.
        /// </summary>
        private void CreateSliceUnion(IList<int> aSliceIds)
        {
            IList<ITwoLaserLibSlice> lSlices = new List<ITwoLaserLibSlice>();
            foreach ( var lSliceId in aSliceIds)
            {
                lSlices.Add(m_ImageProcessor.GetSlice(lSliceId));
            }

            var lLibDataBuilder = ContainerProvider.GetInstance<ITwoLaserLibDataBuilder>();
            m_Result = lLibDataBuilder.CreateSliceUnion(lSlices);

            foreach (var imageData in m_Result.ImageData)
            {
                // The correction uses the calibration values set through Init and
                // InitCalibrationParameter and the zoom level of the parameter stored at start.
                imageData.Radius = TwoLaserCalibrationCalculation.GetCorrectedRadiusCm(imageData.Radius , m_TwoLaserCameraParameter.ZoomLevel);
            }
        }
    }
}
