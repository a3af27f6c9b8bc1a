using System;
using System.Drawing;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    /// <summary>
    /// Entry point for camera frames. Results arrive through events, not return values.
    /// </summary>
    public interface ITwoLaserImageProcessor
    {
        ETwoLaserLibReturnValue Init(TwoLaserParameter aTwoLaserCameraParameter);
        /// <summary>
        /// The length counter value places the image along the pipe. The return value is the image
        /// id, used later with GetSlice.
        /// </summary>
        int ProcessImage(Bitmap aImage, double aLengthCounterValue);
        int ComputePointSize(Bitmap aImage, int[] aPointSizes);
        double ComputeDistance(Bitmap aImage);
        ITwoLaserLibSlice GetSlice(int aSliceId);
        event EventHandler<ITwoLaserLibImageProcessedEventArgs> ImageProcessed;
        /// <summary>
        /// NewSliceCreated fires when a slice's image range is final, and SliceCompleted follows
        /// when it is ready to fit.
        /// </summary>
        event EventHandler<ITwoLaserLibSliceAddedEventArgs> NewSliceCreated;
        event EventHandler<ITwoLaserLibSliceCompletedEventArgs> SliceCompleted;
        event EventHandler<ITwoLaserLibLengthCounerValuesUpdatedEventArgs> LengthCounterValuesUpdated;
    }
}
