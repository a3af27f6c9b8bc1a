/*
 * Creates an angle average computer without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IAngleAverageComputerBuilder
    {
        IAngleAverageComputer Create();
    }
}
