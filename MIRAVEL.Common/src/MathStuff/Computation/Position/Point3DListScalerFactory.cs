/*
 * Creates a point-list scaler from the given transform builder and arithmetic helper, so callers
 * choose both collaborators.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Computation.Position;

namespace MIRAVEL.Common.MathStuff.Computation.Position
{
    public class Point3DListScalerFactory: IPoint3DListScalerFactory
    {
        #region [Interface IPoint3DListScalerFactory]
        public IPoint3DListScaler Create(ITransform3DBuilder aTransformBuilder, IPoint3DArithmeticHelper aPoint3DArithmeticHelper)
        {
            return new Point3DListScaler(aTransformBuilder, aPoint3DArithmeticHelper);
        }
        #endregion

    }
}
