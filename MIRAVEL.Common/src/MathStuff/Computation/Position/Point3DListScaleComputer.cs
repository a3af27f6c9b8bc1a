/*
 * Computes the factor by which a point list would have to be scaled so that its last non-null
 * point ends up at the wanted distance from its first non-null point. Both distances are measured
 * from that first point, so only lengths are compared, never directions. Null arguments throw. A
 * list without any non-null point yields NaN.
 */
using System;
using System.Linq;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Computation.Position;

namespace MIRAVEL.Common.MathStuff.Computation.Position
{
    public class Point3DListScaleComputer: IPoint3DListScaleComputer
    {
        #region [Member Variables]
        private readonly IScaleComputer m_ScaleComputer;
        private readonly IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
        #endregion

        #region [Constructors]
        public Point3DListScaleComputer(IScaleComputer aScaleComputer, IPoint3DArithmeticHelper aPoint3DArithmeticHelper)
        {
            m_ScaleComputer = aScaleComputer;
            m_Point3DArithmeticHelper = aPoint3DArithmeticHelper;
        }
        #endregion

        #region [Interface IPoint3DListScaleComputer]
        public double ComputeScaleToReachEndPosition(IPoint3DList aPointList, IPoint3D aWantedEndPosition)
        {
            if (aPointList is null)
            {
                throw new ArgumentNullException(nameof(aPointList));
            }

            if (aWantedEndPosition is null)
            {
                throw new ArgumentNullException(nameof(aWantedEndPosition));
            }

            // An empty list, or one holding only null-object points, has no start or end, so NaN
            // is returned instead of calling First.
            if(!aPointList.Points.Any(x => !x.IsNull))
            {
                return double.NaN;
            }

            // Null-object points are skipped at both ends. With a single non-null point, start and
            // end coincide and the measured distance is zero.
            var startPosition = aPointList.Points.First(x => !x.IsNull);
            var endPosition = aPointList.Points.Last(x => !x.IsNull);

            var wantedDistance = m_Point3DArithmeticHelper.Distance(startPosition, aWantedEndPosition);
            var distance = m_Point3DArithmeticHelper.Distance(startPosition, endPosition);
            

            // The current distance comes first and the wanted distance second. How the factor and
            // a zero distance are handled is left to the scale computer.
            return m_ScaleComputer.ComputeScale(distance, wantedDistance);
        }


        #endregion

    }
}
