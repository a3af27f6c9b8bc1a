/*
 * Image data is a polar coordinate tagged with an image id and a length-counter distance. A slice
 * spans image ids from start to end and holds its image data in a settable property. Both types
 * can represent a null object and can be cloned, and ICloneable's Clone returns object, so callers
 * cast.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using MIRAVEL.Common.Interface.Tools;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserLibImageData
        : IPolarCoordinate, ICanBeNull, ICloneable
    {
        int ImageId { get; }
        double LengthCounterDistance { get; }
    }

    public interface ITwoLaserLibSlice
        : ICanBeNull, ICloneable
    {
        int SliceId { get; }
        int ImageIdStart { get; }
        int ImageIdEnd { get; }
        /// <summary>
        /// Settable, so filters and builders can replace a slice's image data after creation.
        /// </summary>
        IEnumerable<ITwoLaserLibImageData> ImageData { get; set; }
    }
}
