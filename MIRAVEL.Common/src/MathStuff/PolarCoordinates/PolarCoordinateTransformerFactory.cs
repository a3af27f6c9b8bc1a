/*
 * Creates a PolarCoordinateTransformer from an origin and a helper builder, passing both through
 * unchanged and leaving null checks to the caller.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;

namespace MIRAVEL.Common.MathStuff.PolarCoordinates
{
    public class PolarCoordinateTransformerFactory : IPolarCoordinateTransformerFactory
    {
        public IPolarCoordinateTransformer Create(IPoint2D aNewPolarCoordinateOrigin, IPolarCoordinateHelperBuilder aHelperBuilder)
        {
            return new PolarCoordinateTransformer(aNewPolarCoordinateOrigin, aHelperBuilder);
        }
    }
}
