/*
 * Creates slices and per-image data with the rotation angle as an IAngle. The null variants need
 * the caller to pass the angle object to use as the null angle.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserLibDataFactory
    {
        ITwoLaserLibSlice CreateSlice(int aSliceId, int aImageIdStart, int aImageIdEnd,
            IEnumerable<ITwoLaserLibImageData> aImageData);
        ITwoLaserLibSlice CreateSliceNull(int aSliceId);

        ITwoLaserLibImageData CreateImageData(int aImageId,
            double aLengthCounterDistance, IAngle aRotationAngle, double aDistanceToPipeWall);
        ITwoLaserLibImageData CreateImageDataNull(int aImageId, IAngle aAngleNull);
        ITwoLaserLibImageData CreateImageDataNullWithDistance(int aImageId,
            double aLenghtCounterDistance, IAngle aAngleNull);
    }
}
