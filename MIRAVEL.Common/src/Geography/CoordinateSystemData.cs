/*
 * Mutable data holder for a coordinate system's name and bounding box. BBox is an array with no
 * enforced length or ordering.
 */
using MIRAVEL.Common.Interface.Geography;

namespace MIRAVEL.Common.Geography
{
    public class CoordinateSystemData : ICoordinateSystemData
    {
        #region Implementation of ICoordinateSystemData

        public string Name { get; set; }

        public double[] BBox { get; set; }

        #endregion
    }
}
