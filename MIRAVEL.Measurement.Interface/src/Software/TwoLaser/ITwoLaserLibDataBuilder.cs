/*
 * Creates slices and per-image data. The rotation angle is a raw radian double here, where
 * ITwoLaserLibDataFactory takes an IAngle.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserLibDataBuilder
    {
        ITwoLaserLibSlice CreateSlice(int aSliceId, int aImageIdStart, int aImageIdEnd,
            IEnumerable<ITwoLaserLibImageData> aImageData);

        /// <summary>
        /// Merges several slices into one; this builder offers a slice union and the factory does
        /// not.
        /// </summary>
        ITwoLaserLibSlice CreateSliceUnion(IEnumerable<ITwoLaserLibSlice> aSlices);

        ITwoLaserLibSlice CreateSliceNull(int aSliceId);

        /// <summary>
        /// Each image carries its id, length-counter distance, rotation angle and distance to the
        /// pipe wall.
        /// </summary>
        ITwoLaserLibImageData CreateImageData(int aImageId,
            double aLengthCounterDistance, double aRotationAngleRadian, double aDistanceToPipeWall);
        ITwoLaserLibImageData CreateImageDataNull(int aImageId);
        /// <summary>
        /// Makes a null image that still keeps its length-counter distance.
        /// </summary>
        ITwoLaserLibImageData CreateImageDataNullWithDistance(int aImageId,
            double aLenghtCounterDistance);
    }
}
