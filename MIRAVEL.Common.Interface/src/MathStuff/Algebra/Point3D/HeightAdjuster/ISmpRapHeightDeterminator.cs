/*
 * Determines heights for an array of sewage-attributed points and returns nothing, so it acts by
 * side effect.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public interface ISmpRapHeightDeterminator
    {
        void DetermineSmpRapHeights(IPoint3DWithPointAttributeSewage[] aPoints);
    }
}
