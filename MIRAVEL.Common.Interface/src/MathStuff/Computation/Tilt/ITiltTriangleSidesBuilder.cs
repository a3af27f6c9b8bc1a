/*
 * Creates tilt triangle sides from start and end altitudes and distances, or a null instance.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltTriangleSidesBuilder
    {
        ITiltTriangleSides Create(double aStartAltitude, double aStartDistance, double aEndAltitude, double aEndDistance);
        ITiltTriangleSides CreateNull();
    }
}
