/*
 * Measures polylines given as ordered sequences of 3D points. CalculateLength adds up the lengths
 * of the difference vectors between neighbouring points. GetLineSegmentCenterVector picks the
 * segment in the middle of the point list and builds a space vector for it through the factory
 * resolved from the container. Both public methods first run the shared argument check, which
 * throws on a null sequence or a null point before any geometry is done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry;

namespace MIRAVEL.Common.MathStuff.Geometry
{
    public class PolylineCalculator : IPolylineCalculator
    {
        public double CalculateLength(IEnumerable<IPoint3D> aPolylinePoints)
        {
            double result = 0;
            CheckArgumentsAndThrowExceptionIfInvalid(aPolylinePoints);
            // Runs once per pair of neighbouring points, so an empty or one-point sequence returns
            // 0. Count() and ElementAt are evaluated on every pass, so the sequence must yield the
            // same points in the same order each time it is enumerated.
            for (int i = 0; i < aPolylinePoints.Count() - 1; i++)
            {
                IPoint3D firstPoint3D = aPolylinePoints.ElementAt(i);
                IPoint3D secondPoint3D = aPolylinePoints.ElementAt(i+1);
                System.Windows.Media.Media3D.Vector3D differenceVector = Vector3DStaticTools.GetDifferenceVector(firstPoint3D, secondPoint3D);
                // Example: points (0,0,0), (3,4,0) and (3,4,12) give lengths 5 and 12, for a total
                // of 17.
                result += differenceVector.Length;
            }
            return result;
        }

        public ISpaceVector3D GetLineSegmentCenterVector(IEnumerable<IPoint3D> aPolylinePoints)
        {
            CheckArgumentsAndThrowExceptionIfInvalid(aPolylinePoints);
            ISpaceVector3D result = null;
            // The chosen end index is n/2 rounded down. With 4 points the index is 2, the segment
            // from point 1 to point 2, which is the middle of three segments. With 5 points it is
            // also 2, the same segment, now the second of four. An empty sequence falls through
            // and returns null.
            if (aPolylinePoints.Count() > 1)
            {
                if (aPolylinePoints.Count() % 2 == 0)
                {
                    var lineSegmentEndPoint = aPolylinePoints.Count()/2;
                    result = GetLineSegmentByVectorEndPointIndex(aPolylinePoints, lineSegmentEndPoint);
                }
                else
                {
                    var lineSegmentEndPoint = (aPolylinePoints.Count() - 1)/2;
                    result = GetLineSegmentByVectorEndPointIndex(aPolylinePoints, lineSegmentEndPoint);
                }
            }
            else if (aPolylinePoints.Count() == 1)
            {
                // A single point yields a zero-length vector that starts and ends at that point.
                result = ContainerProvider.Container.GetInstance<ISpaceVector3DFactory>().Create(aPolylinePoints.ElementAt(0),
                                                                                                        aPolylinePoints.ElementAt(0));
            }
            return result;
        }

        /// <summary>
        /// aVectorEndPointIndex must be at least 1 and below the point count, since the segment
        /// starts at the point before it.
        /// </summary>
        private static ISpaceVector3D GetLineSegmentByVectorEndPointIndex(IEnumerable<IPoint3D> aPolylinePoints, int aVectorEndPointIndex)
        {
            return ContainerProvider.Container.GetInstance<ISpaceVector3DFactory>().Create(aPolylinePoints.ElementAt(aVectorEndPointIndex - 1),
                                                                                        aPolylinePoints.ElementAt(aVectorEndPointIndex));
        }

        private static void CheckArgumentsAndThrowExceptionIfInvalid(IEnumerable<IPoint3D> aPolylinePoints)
        {
            if (aPolylinePoints == null)
            {
                throw new ArgumentNullException(System.Reflection.MethodBase.GetCurrentMethod().Name + " - Argument aPolylinePoints is null!");
            }
            // Rejects a sequence with any null element, since the later steps read coordinates
            // from every point.
            if (aPolylinePoints.Where(x => x == null).Any())
            {
                throw new ArgumentNullException(System.Reflection.MethodBase.GetCurrentMethod().Name + " - One point in aPolylinePoints is null!");
            }
        }
    }
}
