/*
 * Hands out a new builder on each call. The two builders differ only in whether the get conditions
 * also gate writes.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DWrapperConditionMatrixBuilderFactory : IPoint3DWrapperConditionMatrixBuilderFactory
    {
        /// <summary>
        /// Every write passes through to the wrapped point, whatever the read preset.
        /// </summary>
        public IPoint3DWrapperConditionMatrixBuilder CreateWriteable()
        {
            return new Point3DWrapperConditionMatrixBuilderWriteable();
        }

        /// <summary>
        /// The read conditions also decide whether a write is accepted.
        /// </summary>
        public IPoint3DWrapperConditionMatrixBuilder CreateWriteableIfNotValueWrapped()
        {
            return new Point3DWrapperConditionMatrixBuilderWriteableIfNotValueWrapped();
        }
    }
}
