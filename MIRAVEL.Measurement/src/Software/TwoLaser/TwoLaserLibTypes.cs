/*
 * Holds two-laser measurement data: points of an image as polar coordinates, and slices that group
 * the points of a range of image ids. The ids and the length counter distance are set once in the
 * constructor, while the measured angle, radius and the point list stay writable. Neither type is
 * ever a null object, and Clone makes a deep copy of both.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;

namespace MIRAVEL.Measurement.Software.TwoLaser
{
    /// <summary>
    /// One laser point of an image as polar coordinate (angle, radius), with the id of its image and the length counter distance.
    /// </summary>
    public class TwoLaserLibImageData : ITwoLaserLibImageData
    {
        public TwoLaserLibImageData(int aImageId, double aLengthCounterDistance, IAngle aAngle, double aRadius)
        {
            ImageId = aImageId;
            LengthCounterDistance = aLengthCounterDistance;
            Angle = aAngle;
            Radius = aRadius;
        }

        public int ImageId { get; private set; }
        public double LengthCounterDistance { get; private set; }
        /// <summary>
        /// Unlike ImageId and LengthCounterDistance, the angle and radius can still be changed
        /// after construction.
        /// </summary>
        public IAngle Angle { get; set; }
        public double Radius { get; set; }
        public bool IsNull { get { return false; } }

        public object Clone()
        {
            // The angle is cloned as well, so changing the copy's angle leaves the original
            // untouched; a null Angle makes this throw.
            return new TwoLaserLibImageData(ImageId, LengthCounterDistance, (IAngle)Angle.Clone(), Radius);
        }
    }

    /// <summary>
    /// The laser points of the images ImageIdStart to ImageIdEnd.
    /// </summary>
    public class TwoLaserLibSlice : ITwoLaserLibSlice
    {
        public TwoLaserLibSlice(int aSliceId, int aImageIdStart, int aImageIdEnd, IEnumerable<ITwoLaserLibImageData> aImageData)
        {
            SliceId = aSliceId;
            ImageIdStart = aImageIdStart;
            ImageIdEnd = aImageIdEnd;
            // The sequence is stored as given, not copied, so a deferred LINQ query passed in runs
            // again on every enumeration.
            ImageData = aImageData;
        }

        public int SliceId { get; private set; }
        public int ImageIdStart { get; private set; }
        public int ImageIdEnd { get; private set; }
        public IEnumerable<ITwoLaserLibImageData> ImageData { get; set; }
        public bool IsNull { get { return false; } }

        public object Clone()
        {
            // Clones every point and collects them into a list, so the copy depends neither on the
            // original points nor on the original sequence.
            return new TwoLaserLibSlice(SliceId, ImageIdStart, ImageIdEnd, ImageData.Select(d => (ITwoLaserLibImageData)d.Clone()).ToList());
        }
    }
}
