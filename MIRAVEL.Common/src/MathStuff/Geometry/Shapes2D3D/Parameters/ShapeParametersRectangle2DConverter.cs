using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.NetProxy.System;
using Unity;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersRectangle2DConverter : IShapeParametersRectangle2DConverter
    {
        private readonly IShapeParametersFactory m_ParametersFactory;
        private readonly IPoint2DFactory m_Point2DFactory;
        private readonly IMath m_MathProxy;
        public ShapeParametersRectangle2DConverter(IShapeParametersFactory aParametersFactory,
            IPoint2DFactory aPoint2DFactory, IMath aMathProxy)
        {
            m_ParametersFactory = aParametersFactory;
            m_Point2DFactory = aPoint2DFactory;
            m_MathProxy = aMathProxy;
        }
        /// <summary>
        /// Rebuilds the corners from the normal and edge distances. Example: normal (1,0) with
        /// distances 2,3,4,5 gives top-left (-2,-5), bottom-left (4,-5), bottom-right (4,3) and
        /// top-right (-2,3).
        /// </summary>
        public void GetPoints(IShapeParametersRectangle2D aParameters, out IPoint2D aTopLeft, out IPoint2D aBottomLeft,
            out IPoint2D aBottomRight, out IPoint2D aTopRight)
        {
            double nt1 = aParameters.NormalX;
            double nt2 = aParameters.NormalY;
            // When both normal components are about zero, all four corners come back as null
            // points instead of coordinates.
            if ((m_MathProxy.Abs(nt1) <= double.Epsilon) && (m_MathProxy.Abs(nt2) <= double.Epsilon))
            {
                aTopLeft = m_Point2DFactory.CreateNull();
                aBottomLeft = m_Point2DFactory.CreateNull();
                aBottomRight = m_Point2DFactory.CreateNull();
                aTopRight = m_Point2DFactory.CreateNull();
                return;
            }
            // Distances are negated here. GetParameters stores them as positive values, matching
            // the corner formulas below.
            double dt = -aParameters.DistanceTop;
            double dr = -aParameters.DistanceRight;
            double db = -aParameters.DistanceBottom;
            double dl = -aParameters.DistanceLeft;
            aTopLeft = m_Point2DFactory.Create(-nt2 * dl + nt1 * dt, nt1 * dl + nt2 * dt);
            aBottomLeft = m_Point2DFactory.Create(-nt1 * db - nt2 * dl, -nt2 * db + nt1 * dl);
            aBottomRight = m_Point2DFactory.Create(nt2 * dr - nt1 * db, -nt1 * dr - nt2 * db);
            aTopRight = m_Point2DFactory.Create(nt1 * dt + nt2 * dr, nt2 * dt - nt1 * dr);
        }
        public IShapeParametersRectangle2D GetParameters(IPoint2D aTopLeft, IPoint2D aBottomLeft,
            IPoint2D aBottomRight, IPoint2D aTopRight)
        {
            //1st p = bottomleft vs bottomright, otherwise topright - bottomleft
            double nx = aBottomLeft.Y - aBottomRight.Y;
            double ny = aBottomRight.X - aBottomLeft.X;
            // If the bottom corners give a zero direction, the top-right minus bottom-left diagonal
            // is used instead. If that also fails, the null rectangle is returned.
            if ((m_MathProxy.Abs(nx) <= double.Epsilon) && (m_MathProxy.Abs(ny) <= double.Epsilon))
            {
                nx = aTopRight.X - aBottomLeft.X;
                ny = aTopRight.Y - aBottomLeft.Y;
                if ((m_MathProxy.Abs(nx) <= double.Epsilon) && (m_MathProxy.Abs(ny) <= double.Epsilon))
                {
                    return m_ParametersFactory.CreateParametersRectangle2DNull();
                }
            }
            // The direction is flipped so it points away from the origin relative to the
            // bottom-left corner. This must happen before normalising.
            if (((nx * aBottomLeft.X) + (ny * aBottomLeft.Y)) < 0)
            {
                nx *= -1;
                ny *= -1;
            }
            double normLength = m_MathProxy.Sqrt(m_MathProxy.Square(nx) + m_MathProxy.Square(ny));
            nx /= normLength;
            ny /= normLength;

            // Abs makes these distances independent of the sign of the normal.
            double distanceTop = m_MathProxy.Abs(aTopRight.X * nx + aTopRight.Y * ny);
            double distanceRight = m_MathProxy.Abs(aTopRight.X * ny - aTopRight.Y * nx);
            double distanceBottom = m_MathProxy.Abs(aBottomLeft.X * nx + aBottomLeft.Y * ny);
            double distanceLeft = m_MathProxy.Abs(aBottomLeft.X * ny - aBottomLeft.Y * nx);
            // Distances are passed as positive values; GetPoints applies its negation when reading
            // them back.
            return m_ParametersFactory.CreateParametersRectangle2D(nx, ny, distanceTop, distanceRight,
                distanceBottom, distanceLeft);
        }
    }
}
