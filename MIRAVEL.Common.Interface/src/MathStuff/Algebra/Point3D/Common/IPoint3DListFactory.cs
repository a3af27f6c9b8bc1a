/*
 * Extends the simple list factory with lists built from one point or from a sequence, and with
 * generic lists typed to a specific IPoint3D subtype, either from points or with a capacity.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common
{
    public interface IPoint3DListFactory : IPoint3DListSimpleFactory
    {
        IPoint3DList Create(IPoint3D aPoint);

        IPoint3DList Create(IEnumerable<IPoint3D> aPoints);

        IPoint3DList<TPoint3D> Create<TPoint3D>(IEnumerable<TPoint3D> aPoints) where TPoint3D : IPoint3D;

        IPoint3DList<TPoint3D> Create<TPoint3D>(int aCapacity) where TPoint3D : IPoint3D;
    }
}
