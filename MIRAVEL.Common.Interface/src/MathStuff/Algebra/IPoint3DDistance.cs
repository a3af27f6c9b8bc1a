namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Describes an object which is able to measure the distance between to <see cref="IPoint3D"/> in three - dimensional space.
    /// </summary>
    public interface IPoint3DDistance
    {
        /// <summary>
        /// Returns the distance between this object and the given point.
        /// </summary>
        double Distance(IPoint3D aPoint3D);
    }
}
