/*
 * Creates argument objects for the slice-added, slice-completed, length-counter-updated and
 * image-processed events. These are the same four events that the processor and wrapper declare.
 */
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserLibEventArgsFactory
    {
        /// <summary>
        /// A new slice is described by its id and its start and end image ids.
        /// </summary>
        ITwoLaserLibSliceAddedEventArgs CreateSliceAddedEventArgs(int aSliceId,
            int aImageIdStart, int aImageIdEnd);
        ITwoLaserLibSliceCompletedEventArgs CreateSliceCompletedArgs(int aSliceId);
        ITwoLaserLibLengthCounerValuesUpdatedEventArgs CreateLengthCounerValuesUpdatedArgs(int aImageIdStart,
            int aImageIdEnd);
        ITwoLaserLibImageProcessedEventArgs CreateImageProcessedArgs(int aImageId,
            int aNumLaserPointsFound);
    }
}
