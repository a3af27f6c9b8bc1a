/*
 * Splits a position list into several lists by a distance.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Splitter
{
    public interface ISplitByDistance
    {
        IEnumerable<IPoint3DList> Split(IPoint3DList aPositions, double aDistance);
    }
}
