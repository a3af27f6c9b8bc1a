/*
 * Picks the hypotenuses and the catheti out of a mixed sequence of sides.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleSideIdentifier
    {
        IEnumerable<IRightTriangleHypotenuse> GetHypotenuses(IEnumerable<IRightTriangleSide> aSides);
        IEnumerable<IRightTriangleCathetus> GetCatheti(IEnumerable<IRightTriangleSide> aSides);
    }
}
