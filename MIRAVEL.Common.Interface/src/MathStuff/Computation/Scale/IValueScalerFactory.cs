/*
 * Creates a value scaler without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Scale
{
    public interface IValueScalerFactory
    {
        IValueScaler Create();
    }
}
