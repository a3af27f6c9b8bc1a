/*
 * Hands out a new stateless value scaler on each call.
 */
using MIRAVEL.Common.Interface.MathStuff.Computation.Scale;

namespace MIRAVEL.Common.MathStuff.Computation.Scale
{
    public class ValueScalerFactory : IValueScalerFactory
    {
        #region [Interface IValueScalerFactory]
        public IValueScaler Create()
        {
            return new ValueScaler();
        } 
        #endregion

    }
}
