/*
 * Builds a centroid calculator; only a simple variant is offered.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Tools
{
    public interface IPoint3DCentroidCalculatorBuilder
    {
        IPoint3DCentroidCalculator CreateSimple();
    }
}
