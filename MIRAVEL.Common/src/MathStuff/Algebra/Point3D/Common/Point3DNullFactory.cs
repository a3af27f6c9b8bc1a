using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
    /// <summary>
    /// Factory for null 3D-Points of <see cref="Point3DNull"/>
    /// </summary>
    public class Point3DNullFactory : IPoint3DNullFactory
    {
        /// <summary>
        /// Always hands back the shared null instance, so two calls give the same object.
        /// </summary>
        public IPoint3D CreatePoint3DNull()
        {
            return Point3DNull.Instance;
        }
    }
}
