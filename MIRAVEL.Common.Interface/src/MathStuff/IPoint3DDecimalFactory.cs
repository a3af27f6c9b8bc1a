/*
 * Declares decimal point creation from nullable coordinates, with Z optional; the overloads that
 * take a long ID return IPoint3DDecimalWithID instead of IPoint3DDecimal.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Factory for creating objects of <see cref="IPoint3DDecimal"/>
    /// </summary>
    public interface IPoint3DDecimalFactory
    {
        IPoint3DDecimal CreatePoint3D();

        IPoint3DDecimal CreatePoint3D(decimal? aX, decimal? aY);

        IPoint3DDecimal CreatePoint3D(decimal? aX, decimal? aY, decimal? aZ);

        IPoint3DDecimalWithID CreatePoint3D(long aID);

        IPoint3DDecimalWithID CreatePoint3D(long aID, decimal? aX, decimal? aY);

        IPoint3DDecimalWithID CreatePoint3D(long aID, decimal? aX, decimal? aY, decimal? aZ);
    }
}
