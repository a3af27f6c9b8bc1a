/*
 * Creates line objects: infinite lines from a point and a direction or from two points, a line
 * object for "no line", and a finite segment between two points. Each call returns a new instance
 * and hands its arguments straight to the constructor, with no checks of its own.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    /// <summary>
    /// MIRAVEL.Common.MathStuff.Algebra.Line3DFactory
    /// </summary>
    /// <clsguid>{DE1B560F-046C-4d74-8B2F-511567879249}</clsguid>
    public class Line3DFactory : ILine3DFactory
    {
        #region public Functions (ILineFactory)

        /// <summary>
        /// AlgebraFactory.CreateLine
        /// </summary>
        /// <param name="aPosition"></param>
        /// <param name="aDirection"></param>
        /// <returns></returns>
        public ILine3D Create(IPoint3D aPosition, IVector3D aDirection)
        {
            return new Line3D(aPosition, aDirection);
        }

        public ILine3D Create(IPoint3D aPositionFirst, IPoint3D aPositionSecond)
        {
            return new Line3D(aPositionFirst, aPositionSecond);
        }

        /// <summary>
        /// Leerer Geradenkonstruktor
        /// </summary>
        /// <returns></returns>
        public ILine3D CreateNull()
        {
            // Line3DNull reports IsNull as true and returns NaN for every distance, so callers can
            // use it where a line object is required but none exists.
            return new Line3DNull();
        }

        public ILineSegment3D CreateLineSegment(
            IPoint3D aStartPoint,
            IPoint3D aEndPoint)
        {
            // The segment computes its direction lazily from these points on first read, not here.
            return new LineSegment3D(aStartPoint, aEndPoint);
        }
        #endregion public Functions (ILineFactory)
    }
}
