/*
 * Sums path lengths over point sequences by feeding each point to an IDistanceAccumulator and
 * keeping the value returned for the last point. The 3D and 2D overloads share the injected
 * accumulator, while GetLengthParallel creates its own. The WPF Point3D overload converts its
 * points with the injected factory and then takes the IPoint3D path.
 */
namespace MIRAVEL.Common.MathStuff
{
    using System.Collections.Generic;
    using System.Windows.Media.Media3D;

    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
    using MIRAVEL.Common.Interface.MathStuff.Computation;
    using MIRAVEL.Common.MathStuff.Computation;


    public class LengthAdder : ILengthAdder
    {
        private readonly IDistanceAccumulator m_DistanceAccumulator;
        private readonly IPoint3DDoubleFactory m_Point3DFactory;

        public LengthAdder(
            IDistanceAccumulator aDistanceAccumulator,
            IPoint3DDoubleFactory aPoint3DFactory)
        {
            m_DistanceAccumulator = aDistanceAccumulator;
            m_Point3DFactory = aPoint3DFactory;
        }

        public double GetLength(IEnumerable<IPoint3D> aPositions)
        {
            // Reset comes first so the running total starts fresh instead of continuing from an
            // earlier call on this instance. An empty sequence returns 0.0.
            m_DistanceAccumulator.Reset();
            var totalDistance = 0.0;
            foreach (var position in aPositions)
            {
                totalDistance = m_DistanceAccumulator.AccumulateDistance(position);
            }

            return totalDistance;
        }

        public double GetLength(IEnumerable<IPoint2D> aPositions)
        {
            m_DistanceAccumulator.Reset();
            var totalDistance = 0.0;
            foreach (var position in aPositions)
            {
                totalDistance = m_DistanceAccumulator.AccumulateDistance(position);
            }

            return totalDistance;
        }

        public double GetLengthParallel(IEnumerable<IPoint2D> aPositions)
        {
            // Because a new accumulator is created per call, concurrent calls do not share
            // accumulator state, unlike the other overloads, which all use the same field.
            IDistanceAccumulator accumulator = new DistanceAccumulator();
            accumulator.Reset();
            var totalDistance = 0.0;
            foreach (var position in aPositions)
            {
                totalDistance = accumulator.AccumulateDistance(position);
            }

            return totalDistance;
        }

        public double GetLength(IEnumerable<Point3D> aPositions)
        {
            // Points are converted into a list up front, so the whole sequence then goes through
            // the shared-accumulator IPoint3D overload.
            var point3DAlgebraPositions = new List<IPoint3D>();
            foreach (var position in aPositions)
            {
                point3DAlgebraPositions.Add(m_Point3DFactory.CreatePoint3D(position));
            }

            return GetLength(point3DAlgebraPositions);
        }
    }
}
