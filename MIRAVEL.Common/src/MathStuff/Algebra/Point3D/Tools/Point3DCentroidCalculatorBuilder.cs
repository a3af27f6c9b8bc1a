/*
 * Returns a new SimplePoint3DCentroidCalculator on each call, giving callers the simple centroid
 * calculator through the builder interface.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Tools;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Tools
{
    public class Point3DCentroidCalculatorBuilder : IPoint3DCentroidCalculatorBuilder
    {
        #region IPoint3DCentroidCalculatorBuilder Members

        public IPoint3DCentroidCalculator CreateSimple()
        {
            return new SimplePoint3DCentroidCalculator();
        }

        #endregion
    }
}
