/*
 * Detects a wrapped 3D point whose wrapper reports Z as 0 while the underlying point's Z is NaN.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.Extensions
{
    public static class Point3DExtensions
    {
        public static bool IsZWrappedNaNToZero(this IPoint3D aPoint)
        {
            bool returnValue = false;

            if (aPoint is IPoint3DWrapper)
            {
                IPoint3D unWrappedPoint = Point3DUnWrapper.Instance.UnWrap(aPoint);

                // This is true only when both conditions hold; unwrapped points always give false.
                if (aPoint.Z == 0 && double.IsNaN(unWrappedPoint.Z))
                {
                    returnValue = true;
                }
            }

            return returnValue;
        }
    }
}
