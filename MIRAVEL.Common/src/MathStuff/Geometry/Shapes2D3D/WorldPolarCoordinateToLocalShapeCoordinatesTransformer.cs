/*
 * Converts a world polar coordinate into the local coordinates of a 2D shape in two steps. The
 * polar helper first turns the polar value into a world 2D point. The injected point transformer
 * then maps that point into the shape's frame. The helper is built on first use and cached.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
    public class WorldPolarCoordinateToLocalShapeCoordinatesTransformer : IWorldPolarCoordinateToLocalShapeCoordinatesTransformer
    {

        private readonly MIRAVEL.Common.Interface.MathStuff.PolarCoordinates.IPolarCoordinateHelperBuilder m_PolarCoordinateHelperBuilder;

        private readonly MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IWorldPoint2DToLocalShapeCoordinatesTransformer m_Point2DTransformer;

        private MIRAVEL.Common.Interface.MathStuff.PolarCoordinates.IPolarCoordinateHelper m_PolarCoordinatesHelper;

        /// <summary>
        /// The builder's Create runs only while the cached field is null; later accesses reuse the
        /// stored helper.
        /// </summary>
        private MIRAVEL.Common.Interface.MathStuff.PolarCoordinates.IPolarCoordinateHelper PolarCoordinatesHelper => m_PolarCoordinatesHelper ?? (m_PolarCoordinatesHelper = m_PolarCoordinateHelperBuilder.Create());

        public WorldPolarCoordinateToLocalShapeCoordinatesTransformer(MIRAVEL.Common.Interface.MathStuff.PolarCoordinates.IPolarCoordinateHelperBuilder aPolarCoordinateHelperBuilder, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IWorldPoint2DToLocalShapeCoordinatesTransformer aPoint2DTransformer)
        {
            m_PolarCoordinateHelperBuilder = aPolarCoordinateHelperBuilder;
            m_Point2DTransformer = aPoint2DTransformer;
        }

        public MIRAVEL.Common.Interface.MathStuff.PolarCoordinates.IPolarCoordinate GetLocalShapeCoordinates(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IShape2D aShape, MIRAVEL.Common.Interface.MathStuff.PolarCoordinates.IPolarCoordinate aPolarCoordinate)
        {
            // Both arguments are checked before the helper is touched, so a null argument never
            // causes the helper to be built.
            if (aShape is null)
            {
                throw new System.ArgumentNullException("aShape");
            }
            if (aPolarCoordinate is null)
            {
                throw new System.ArgumentNullException("aPolarCoordinate");
            }
            // The polar value becomes a world point first. The point transformer, not this class,
            // decides what the local result looks like.
            MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D worldPoint = PolarCoordinatesHelper.ToPoint2D(aPolarCoordinate);
            return m_Point2DTransformer.GetLocalShapeCoordinates(aShape, worldPoint);
        }
    }

}
