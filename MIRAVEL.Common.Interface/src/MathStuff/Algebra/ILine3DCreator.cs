/*
 * Declares building one ILine3D from points supplied either as an enumerable or as an
 * IPoint3DList.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    public interface ILine3DCreator
    {
        ILine3D Create(IEnumerable<IPoint3D> aPointList);
        ILine3D Create(IPoint3DList aPointList);
    }
}
