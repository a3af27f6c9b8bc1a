/*
 * A value with a unit whose value is a double.
 */
namespace MIRAVEL.Common.Interface.Unit
{
    public interface IDoubleWithUnit : IValueWithUnit<double>
    {
    }
}
