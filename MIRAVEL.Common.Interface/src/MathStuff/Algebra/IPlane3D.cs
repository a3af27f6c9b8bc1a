namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// An infinite plane that can measure point distances and intersect lines.
    /// </summary>
    public interface IPlane3D : IPoint3DDistance, ILine3DIntersection
    {
        /// <summary>
        /// Set plane by 3 coordinates
        /// </summary>
        void Set(IPoint3D p1, IPoint3D p2, IPoint3D p3);

        /// <summary>
        /// Set plane by single position and normal
        /// </summary>
        /// <param name="p1">Zero point of the plane</param>
        /// <param name="aNormal">Normal of the plane</param>
        void Set(IPoint3D p1, IVector3D aNormal);

        /// <summary>
        /// Output plane normal vector
        /// </summary>
        IVector3D GetNormal();

        /// <summary>
        /// Project the given point on this plane
        /// </summary>
        IPoint3D Project(IPoint3D aPoint);
    }
}
