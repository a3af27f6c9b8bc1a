/*
 * Scales a single value by a factor about a center value.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Scale
{
    public interface IValueScaler
    {
        double Scale(double aValue, double aScale, double aScaleCenter);
    }
}
