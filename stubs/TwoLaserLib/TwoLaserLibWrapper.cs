// Stand-in for the native two-laser image-processing library and its wrapper (ITwoLaserLibWrapper): it finds the
// two laser points in a camera image and takes the distance to the pipe wall from their spacing. The slice and
// shape analysis of the library is not here (nothing in the program calls it). The profiler recording's cameras
// (PanoView360PlusST and the OmniCams), which CameraDevice's camera table does not list, are initialised with the simulated
// camera's laser spacing, a stand-in value (not the product's), for which the capture stand-in draws its laser points.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;

namespace MIRAVEL.TwoLaserLib.Stub
{
    /// <summary>
    /// The two lasers of a camera run parallel to its optical axis, <see cref="LaserSpacingMm"/> apart,
    /// so their points on the wall are that far apart and their spacing in the image shrinks with the distance:
    /// distance = focal length [px] * laser spacing / point spacing [px]. The stand-in's camera has a horizontal
    /// opening angle of <see cref="OPENING_ANGLE_DEG"/> over the image width. A laser point is a group of the image's
    /// brightest pixels (brightest channel within <c>MARGIN</c> of the image's brightest, and at least <c>MIN_BRIGHT</c>),
    /// so grey and colour frames alike; the two points are the two groups either side of the widest gap.
    /// </summary>
    public class TwoLaserLibWrapper : ITwoLaserLibWrapper
    {
        public const double OPENING_ANGLE_DEG = 60.0;

        /// <summary>
        /// The laser spacing [mm] of the simulated camera: a stand-in value, not a fact about those cameras.
        /// </summary>
        public const double SIMULATED_CAMERA_LASER_SPACING_MM = 40.0;

        /// <summary>
        /// The cameras the profiler recording takes: the library knows them, CameraDevice's camera table does not.
        /// </summary>
        private static readonly ECameraDevices[] SIMULATED_CAMERAS = { ECameraDevices.PanoView360PlusST, ECameraDevices.OmniCamR15, ECameraDevices.OmniCamHS, ECameraDevices.OmniCamR15L };

        private const int MIN_BRIGHT = 150, MARGIN = 40, MIN_GAP_PX = 3;

        private readonly Dictionary<int, double> m_DistancesCm = new Dictionary<int, double>();
        private double m_LaserSpacingMm;
        private int m_LastImageId;

        private class LaserPoints
        {
            public ETwoLaserLibReturnValue Result;
            public PointF First, Second;
            public int FirstSize, SecondSize;
            public double Dx => Second.X - First.X;
            public double Dy => Second.Y - First.Y;
        }

        public void GetVersion(out int aMajor, out int aMinor, out int aPatch, out int aBuild)
        {
            aMajor = 1; aMinor = 0; aPatch = 0; aBuild = 0;
        }

        /// <summary>
        /// The spacing [mm] of a camera's two lasers: the camera table's, the simulated one for the profiler cameras, 0 for
        /// a camera without two lasers.
        /// </summary>
        public static double LaserSpacingMm(ECameraDevices aCamera) =>
            SIMULATED_CAMERAS.Contains(aCamera) ? SIMULATED_CAMERA_LASER_SPACING_MM
            : CameraDevice.IsPropertyAvailable(aCamera, ECameraDeviceProperties.TwoLaser) ? CameraDevice.TwoLaserDistance(aCamera) : 0;

        /// <summary>
        /// Only a camera with two lasers can be measured.
        /// </summary>
        public ETwoLaserLibReturnValue Init(TwoLaserParameter aTwoLaserParameter)
        {
            m_LaserSpacingMm = 0;
            if (aTwoLaserParameter == null)
            {
                return ETwoLaserLibReturnValue.NoCameraDefined;
            }
            if (LaserSpacingMm(aTwoLaserParameter.Camera) <= 0)
            {
                return ETwoLaserLibReturnValue.InvalidCameraDevice;
            }
            m_LaserSpacingMm = LaserSpacingMm(aTwoLaserParameter.Camera);
            return ETwoLaserLibReturnValue.OK;
        }

        /// <summary>
        /// Each image gets the next id, whether its laser points are found or not.
        /// </summary>
        public int SetImage(Bitmap aImage, double aLengthCounterValue, out int aErrorcode)
        {
            int imageId = ++m_LastImageId;
            if (m_LaserSpacingMm <= 0)
            {
                aErrorcode = (int)ETwoLaserLibReturnValue.NoCameraDefined;
                m_DistancesCm[imageId] = double.NaN;
                return imageId;
            }
            LaserPoints points = FindLaserPoints(aImage);
            aErrorcode = (int)points.Result;
            m_DistancesCm[imageId] = points.Result == ETwoLaserLibReturnValue.OK ? DistanceCm(aImage.Width, points) : double.NaN;
            return imageId;
        }

        /// <summary>
        /// Distance [cm] from the camera to the wall; NaN if the image's laser points were not found.
        /// </summary>
        public double GetDistanceToPipeWallByImageId(int aImageId)
        {
            double distance;
            if (!m_DistancesCm.TryGetValue(aImageId, out distance))
            {
                throw new TwoLaserLibExceptionUnknownId("Unknown image id " + aImageId);
            }
            return distance;
        }

        public double ComputeDistance(Bitmap aImage)
        {
            LaserPoints points = FindLaserPoints(aImage);
            return points.Result == ETwoLaserLibReturnValue.OK && m_LaserSpacingMm > 0 ? DistanceCm(aImage.Width, points) : double.NaN;
        }

        public double ComputePixelDistanceHoriztontally(Bitmap aImage)
        {
            LaserPoints points = FindLaserPoints(aImage);
            return points.Result == ETwoLaserLibReturnValue.OK ? Math.Abs(points.Dx) : double.NaN;
        }

        public double ComputePixelDistanceTotal(Bitmap aImage)
        {
            LaserPoints points = FindLaserPoints(aImage);
            return points.Result == ETwoLaserLibReturnValue.OK ? Math.Sqrt(points.Dx * points.Dx + points.Dy * points.Dy) : double.NaN;
        }

        /// <summary>
        /// The sizes [px] of the two laser points (left or upper one first) go into aPointSizes.
        /// </summary>
        public int ComputePointSize(Bitmap aImage, int[] aPointSizes)
        {
            LaserPoints points = FindLaserPoints(aImage);
            if (aPointSizes != null && aPointSizes.Length >= 2)
            {
                aPointSizes[0] = points.FirstSize;
                aPointSizes[1] = points.SecondSize;
            }
            return (int)points.Result;
        }

        public void Reset()
        {
            m_DistancesCm.Clear();
            m_LastImageId = 0;
        }

        private double DistanceCm(int aImageWidth, LaserPoints aPoints)
        {
            double focalLengthPx = aImageWidth / 2.0 / Math.Tan(OPENING_ANGLE_DEG / 2.0 * Math.PI / 180.0);
            double spacingPx = Math.Sqrt(aPoints.Dx * aPoints.Dx + aPoints.Dy * aPoints.Dy);
            return focalLengthPx * m_LaserSpacingMm / spacingPx / 10.0;
        }

        private static LaserPoints FindLaserPoints(Bitmap aImage)
        {
            if (aImage == null)
            {
                return new LaserPoints { Result = ETwoLaserLibReturnValue.ImageError };
            }

            int width = aImage.Width, height = aImage.Height;
            var bright = new byte[width * height];
            BitmapData data = aImage.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                var row = new byte[width * 3];
                for (int y = 0; y < height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                    for (int x = 0; x < width; x++)
                    {
                        bright[y * width + x] = Math.Max(row[3 * x], Math.Max(row[3 * x + 1], row[3 * x + 2]));
                    }
                }
            }
            finally
            {
                aImage.UnlockBits(data);
            }
            int threshold = Math.Max(MIN_BRIGHT, bright.Max() - MARGIN);
            var spots = Enumerable.Range(0, bright.Length).Where(i => bright[i] >= threshold).Select(i => new Point(i % width, i / width)).ToList();

            if (spots.Count == 0)
            {
                return new LaserPoints { Result = ETwoLaserLibReturnValue.NoLaserPointFound };
            }
            // Split along the axis the pixels spread over most, at the widest gap.
            bool alongX = spots.Max(p => p.X) - spots.Min(p => p.X) >= spots.Max(p => p.Y) - spots.Min(p => p.Y);
            List<Point> sorted = spots.OrderBy(p => alongX ? p.X : p.Y).ToList();
            int split = 0, widestGap = 0;
            for (int i = 1; i < sorted.Count; i++)
            {
                int gap = alongX ? sorted[i].X - sorted[i - 1].X : sorted[i].Y - sorted[i - 1].Y;
                if (gap > widestGap)
                {
                    widestGap = gap;
                    split = i;
                }
            }
            if (widestGap < MIN_GAP_PX)
            {
                return new LaserPoints { Result = ETwoLaserLibReturnValue.OnlyOneLaserPointFound, FirstSize = spots.Count };
            }
            List<Point> first = sorted.Take(split).ToList(), second = sorted.Skip(split).ToList();
            return new LaserPoints
            {
                Result = ETwoLaserLibReturnValue.OK,
                First = new PointF((float)first.Average(p => p.X), (float)first.Average(p => p.Y)),
                Second = new PointF((float)second.Average(p => p.X), (float)second.Average(p => p.Y)),
                FirstSize = first.Count,
                SecondSize = second.Count
            };
        }

        #region slice and shape analysis (not in the stand-in)

        public event EventHandler<ITwoLaserLibSliceAddedEventArgs> NewSliceCreated { add { } remove { } }
        public event EventHandler<ITwoLaserLibSliceCompletedEventArgs> SliceCompleted { add { } remove { } }
        public event EventHandler<ITwoLaserLibLengthCounerValuesUpdatedEventArgs> LengthCounterValuesUpdated { add { } remove { } }
        public event EventHandler<ITwoLaserLibImageProcessedEventArgs> ImageProcessed { add { } remove { } }

        private static NotSupportedException NotInStandIn() => new NotSupportedException("The two-laser library stand-in has no slice and shape analysis.");

        public ITwoLaserLibSlice GetSlice(int aSliceId) => throw NotInStandIn();
        public void SetReferenceShapeType(EShapeType aShapeType) => throw NotInStandIn();
        public ITwoLaserFitting2DResult ComputeShape2D(EShapeType aShapeType, ITwoLaserLibSlice aSlice) => throw NotInStandIn();
        public IPoint3DList GetPoints(IShape2D aShape, int aNumPoints) => throw NotInStandIn();
        public IPoint2D GetPointByRelativeAngle(IShape2D aShape, IAngle aRelativePhi) => throw NotInStandIn();
        public IPoint2D GetPointByAbsoluteAngle(IShape2D aShape, IAngle aAbsolutePhi) => throw NotInStandIn();
        public IEnumerable<IPoint2D> GetPointsByRelativeAngles(IShape2D aShape, IAngle aRelativePhiStart, IAngle aRelativePhiEnd, int aNumPoints) => throw NotInStandIn();
        public IEnumerable<IPoint2D> GetPointsByAbsoluteAngles(IShape2D aShape, IAngle aAbsolutePhiStart, IAngle aAbsolutePhiEnd, int aNumPoints) => throw NotInStandIn();

        #endregion
    }
}
