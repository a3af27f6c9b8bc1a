using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;

namespace MIRAVEL.Measurement.Software.TwoLaser
{
    /// <summary>
    /// Builds slice and image data; the rotation angle [rad] becomes an angle of the program's angle factory.
    /// </summary>
    public class TwoLaserLibDataBuilder : ITwoLaserLibDataBuilder
    {
        public ITwoLaserLibSlice CreateSlice(int aSliceId, int aImageIdStart, int aImageIdEnd, IEnumerable<ITwoLaserLibImageData> aImageData)
        {
            return new TwoLaserLibSlice(aSliceId, aImageIdStart, aImageIdEnd, aImageData);
        }

        /// <summary>
        /// The union keeps the first slice's id, spans all image ids and holds copies of all image data, so changing
        /// its radii leaves the given slices as they are.
        /// </summary>
        public ITwoLaserLibSlice CreateSliceUnion(IEnumerable<ITwoLaserLibSlice> aSlices)
        {
            var slices = aSlices.ToList();
            return new TwoLaserLibSlice(slices.First().SliceId, slices.Min(s => s.ImageIdStart), slices.Max(s => s.ImageIdEnd),
                slices.SelectMany(s => s.ImageData).Select(d => (ITwoLaserLibImageData)d.Clone()).ToList());
        }

        public ITwoLaserLibImageData CreateImageData(int aImageId, double aLengthCounterDistance, double aRotationAngleRadian, double aDistanceToPipeWall)
        {
            return new TwoLaserLibImageData(aImageId, aLengthCounterDistance, ContainerProvider.GetInstance<IAngleFactory>().CreateRad(aRotationAngleRadian), aDistanceToPipeWall);
        }

        // Not called by the program.
        public ITwoLaserLibSlice CreateSliceNull(int aSliceId) => throw new NotSupportedException();

        // Not called by the program.
        public ITwoLaserLibImageData CreateImageDataNull(int aImageId) => throw new NotSupportedException();

        // Not called by the program.
        public ITwoLaserLibImageData CreateImageDataNullWithDistance(int aImageId, double aLenghtCounterDistance) => throw new NotSupportedException();
    }
}
