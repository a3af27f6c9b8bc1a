
/*
 * Declares wrapping an IPoint3D with nullable position accuracy, height accuracy and point source;
 * the second overload also takes a nullable sewage point attribute and returns the richer type.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common
{
    public interface IPoint3DWithAccuraciesFactory
    {
        IPoint3DWithAccuracies Create(IPoint3D aPoint, EAccuracyPosition? aAccPosition, EAccuracyHeight? aAccHeight, EPointSource? aPointSource);

        IPoint3DWithPointAccuraciesAndAttribute Create(IPoint3D aPoint, EAccuracyPosition? aAccPosition, EAccuracyHeight? aAccHeight, EPointSource? aPointSource,
            EPointAttributeSewage? aPointAttribute);
    }
}
