/*
 * Pythagoras: the hypotenuse from two catheti, or one cathetus from the hypotenuse and the other
 * cathetus.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IPytagoras
    {
        double GetHypotenuseLenght(double aCathetusLenght1, double aCathetusLenght2);
        double GetCathetusLenght(double aHypotenuseLenght, double aCathetusLenght);
    }
}
