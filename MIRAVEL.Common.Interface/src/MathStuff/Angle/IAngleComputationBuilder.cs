/*
 * Creates an angle computation without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IAngleComputationBuilder
    {
        IAngleComputation Create();
    }
}
