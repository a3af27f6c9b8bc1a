/*
 * Creates a math angle adapter without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IMathAngleAdapterBuilder
    {
        IMathAngleAdapter Create();
    }
}
