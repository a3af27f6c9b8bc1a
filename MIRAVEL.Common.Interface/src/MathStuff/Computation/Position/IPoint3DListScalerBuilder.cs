/*
 * Creates a point list scaler without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Position
{
    public interface IPoint3DListScalerBuilder
    {
        IPoint3DListScaler Create();
    }
}
