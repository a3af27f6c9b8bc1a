/*
 * Acts as an empty point list. It reports IsNull as true and Any as false, yields an empty Points
 * sequence, ignores every add, remove, insert and clear call, and returns null from First and
 * Last. Callers can test IsNull instead of checking for a null reference.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff
{
    public class Point3DListNull : IPoint3DList, ICanBeNull
    {
        public IEnumerable<IPoint3D> Points
        {
            get
            {
                return Enumerable.Empty<IPoint3D>();
            }
        }

        public void Add(IPoint3D aPoint)
        {
        }

        public void Clear()
        {
        }

        public void RemoveLast()
        {
        }

        public void Remove(IPoint3D aPoint)
        {
        }

        public IPoint3D First()
        {
            // Callers get null here rather than an exception, and must handle it.
            return null;
        }

        public IPoint3D Last()
        {
            return null;
        }

        public void InsertAfter(IPoint3D aPoint, IPoint3D aPointToBeInserted)
        {
        }

        public void InsertBefore(IPoint3D aPoint, IPoint3D aPointToBeInserted)
        {
        }

        #region ICanBeNull Members

        public bool IsNull
        {
            get
            {
                return true;
            }
        }

        public bool Any()
        {
            return false;
        }

        #endregion
    }
}
