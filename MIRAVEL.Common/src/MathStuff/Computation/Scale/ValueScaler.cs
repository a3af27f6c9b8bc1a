/*
 * Scales one number about a center. For example, value 5, scale 2 and center 1 give 2*(5-1)+1 = 9,
 * and the center itself never moves.
 */
using MIRAVEL.Common.Interface.MathStuff.Computation.Scale;

namespace MIRAVEL.Common.MathStuff.Computation.Scale
{
    public class ValueScaler : IValueScaler
    {
        #region [Interface IValueScaler]
        public double Scale(double aValue, double aScale, double aScaleCenter)
        {
            return aScale * (aValue - aScaleCenter) + aScaleCenter;
        } 
        #endregion

    }
}
