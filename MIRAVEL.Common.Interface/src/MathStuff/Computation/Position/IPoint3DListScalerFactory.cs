/*
 * Builds a point list scaler from a 3D transform builder and a point arithmetic helper.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Position
{
    public interface IPoint3DListScalerFactory
    {
        IPoint3DListScaler Create(ITransform3DBuilder aTransformBuilder, IPoint3DArithmeticHelper aPoint3DArithmeticHelper);
    }
}
