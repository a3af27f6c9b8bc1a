/*
 * Declares obtaining front and rear line creators, each configured with a minimum point distance.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    public interface ILine3DCreatorBuilder
    {
        ILine3DCreator BuildCreatorFront(double aMinPointDist);

        ILine3DCreator BuildCreatorRear(double aMinPointDist);
    }
}
