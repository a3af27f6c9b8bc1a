/*
 * Removes every layer of wrapping from a point by calling UnWrap while the current result is
 * itself an IPoint3DWrapper. A point that is not a wrapper, or null, is returned unchanged.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DUnWrapper : IPoint3DUnWrapper
    {
        public IPoint3D UnWrap(IPoint3D aPoint)
        {
            IPoint3D unWrappedPoint = aPoint;
            IPoint3DWrapper wrapper = aPoint as IPoint3DWrapper;
            // For a wrapper around a wrapper around P, this loops twice and returns P.
            while (wrapper != null)
            {
                unWrappedPoint = wrapper.UnWrap();
                wrapper = unWrappedPoint as IPoint3DWrapper;
            }
            return unWrappedPoint;
        }
    }
}
