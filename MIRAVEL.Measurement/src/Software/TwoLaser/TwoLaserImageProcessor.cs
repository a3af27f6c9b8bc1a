using System;
using System.Collections.Generic;
using System.Drawing;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;

namespace MIRAVEL.Measurement.Software.TwoLaser
{
    /// <summary>
    /// Hands each camera frame to the two-laser library, which gives the distance to the pipe wall, and puts it with
    /// the camera head's rotation angle at the time into slices: a slice opens with the first image that has an
    /// angle and is created with its image range once its images cover a full turn (NewSliceCreated, then
    /// SliceCompleted: the caller takes every created slice as it is); the next image opens the next slice. An image
    /// without an angle joins no slice.
    /// </summary>
    public class TwoLaserImageProcessor : ITwoLaserImageProcessor
    {
        private readonly ITwoLaserLibWrapper m_LibWrapper;
        private readonly ITwoLaserLibDataBuilder m_DataBuilder;
        private readonly Func<double?> m_RotationAngleDeg;
        private readonly Dictionary<int, ITwoLaserLibSlice> m_Slices = new Dictionary<int, ITwoLaserLibSlice>();
        private List<ITwoLaserLibImageData> m_OpenImages;
        private int m_OpenSliceId, m_OpenImageIdStart, m_OpenImageIdEnd;
        private double m_LastAngleRad, m_TurnedRad;

        public TwoLaserImageProcessor(ITwoLaserLibWrapper aLibWrapper, ITwoLaserLibDataBuilder aDataBuilder, Func<double?> aRotationAngleDeg)
        {
            m_LibWrapper = aLibWrapper;
            m_DataBuilder = aDataBuilder;
            m_RotationAngleDeg = aRotationAngleDeg;
        }

        public ETwoLaserLibReturnValue Init(TwoLaserParameter aTwoLaserCameraParameter) => m_LibWrapper.Init(aTwoLaserCameraParameter);

        public int ProcessImage(Bitmap aImage, double aLengthCounterValue)
        {
            int errorcode;
            int imageId = m_LibWrapper.SetImage(aImage, aLengthCounterValue, out errorcode);
            int numPoints = errorcode == (int)ETwoLaserLibReturnValue.OK ? 2 : errorcode == (int)ETwoLaserLibReturnValue.OnlyOneLaserPointFound ? 1 : 0;
            ImageProcessed?.Invoke(this, new ImageProcessedEventArgs(imageId, numPoints));
            double? angleDeg = m_RotationAngleDeg();
            if (angleDeg == null)
            {
                return imageId;
            }
            double angleRad = angleDeg.Value * Math.PI / 180.0;
            var imageData = m_DataBuilder.CreateImageData(imageId, aLengthCounterValue, angleRad, m_LibWrapper.GetDistanceToPipeWallByImageId(imageId));
            if (m_OpenImages == null)
            {
                m_OpenImages = new List<ITwoLaserLibImageData>();
                m_OpenSliceId = m_Slices.Count + 1;
                m_OpenImageIdStart = imageId;
                m_TurnedRad = 0;
                m_Slices[m_OpenSliceId] = null;
            }
            else
            {
                // the shorter way from the last angle, with its sense: turning back undoes turning on
                m_TurnedRad += Math.IEEERemainder(angleRad - m_LastAngleRad, 2 * Math.PI);
            }
            m_LastAngleRad = angleRad;
            m_OpenImages.Add(imageData);
            m_OpenImageIdEnd = imageId;
            if (Math.Abs(m_TurnedRad) >= 2 * Math.PI - 1e-9)
            {
                m_Slices[m_OpenSliceId] = m_DataBuilder.CreateSlice(m_OpenSliceId, m_OpenImageIdStart, imageId, m_OpenImages);
                m_OpenImages = null;
                NewSliceCreated?.Invoke(this, new SliceAddedEventArgs(m_OpenSliceId, m_OpenImageIdStart, imageId));
                SliceCompleted?.Invoke(this, new SliceCompletedEventArgs(m_OpenSliceId));
            }
            return imageId;
        }

        public int ComputePointSize(Bitmap aImage, int[] aPointSizes) => m_LibWrapper.ComputePointSize(aImage, aPointSizes);

        public double ComputeDistance(Bitmap aImage) => m_LibWrapper.ComputeDistance(aImage);

        /// <summary>
        /// A completed slice, or the open one with the images it has so far.
        /// </summary>
        public ITwoLaserLibSlice GetSlice(int aSliceId)
        {
            ITwoLaserLibSlice slice;
            if (!m_Slices.TryGetValue(aSliceId, out slice))
            {
                throw new TwoLaserLibExceptionUnknownId("Unknown slice id " + aSliceId);
            }
            return slice ?? m_DataBuilder.CreateSlice(aSliceId, m_OpenImageIdStart, m_OpenImageIdEnd, new List<ITwoLaserLibImageData>(m_OpenImages));
        }

        public event EventHandler<ITwoLaserLibImageProcessedEventArgs> ImageProcessed;
        public event EventHandler<ITwoLaserLibSliceAddedEventArgs> NewSliceCreated;
        public event EventHandler<ITwoLaserLibSliceCompletedEventArgs> SliceCompleted;
        public event EventHandler<ITwoLaserLibLengthCounerValuesUpdatedEventArgs> LengthCounterValuesUpdated { add { } remove { } }

        private class ImageProcessedEventArgs : ITwoLaserLibImageProcessedEventArgs
        {
            public ImageProcessedEventArgs(int aImageId, int aNumLaserPointsFound) { ImageId = aImageId; NumLaserPointsFound = aNumLaserPointsFound; }
            public override int ImageId { get; }
            public override int NumLaserPointsFound { get; }
        }

        private class SliceAddedEventArgs : ITwoLaserLibSliceAddedEventArgs
        {
            public SliceAddedEventArgs(int aSliceId, int aImageIdStart, int aImageIdEnd) { SliceId = aSliceId; ImageIdStart = aImageIdStart; ImageIdEnd = aImageIdEnd; }
            public override int SliceId { get; }
            public override int ImageIdStart { get; }
            public override int ImageIdEnd { get; }
        }

        private class SliceCompletedEventArgs : ITwoLaserLibSliceCompletedEventArgs
        {
            public SliceCompletedEventArgs(int aSliceId) { SliceId = aSliceId; }
            public override int SliceId { get; }
        }
    }
}
