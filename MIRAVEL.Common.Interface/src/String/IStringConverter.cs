/*
 * Try-style conversion that returns success as a bool and writes the parsed double to an out
 * parameter.
 */
namespace MIRAVEL.Common.Interface.String
{
    //method-order: SortBy, SortAlphabetically
    public interface IStringConverter
    {
        bool ConvertStringToDouble(string aStringToConvert, out double aStringValueAsDouble);
    }
}
