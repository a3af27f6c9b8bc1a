namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Creates 3D lines and line segments.
    /// </summary>
    public interface ILine3DFactory
    {
        /// <summary>
        /// Creates a line through the position along the direction.
        /// </summary>
        ILine3D Create(IPoint3D aPosition, IVector3D aDirection);
        /// <summary>
        /// Creates the line through both points; equal points give no direction.
        /// </summary>
        ILine3D Create(IPoint3D aPositionFirst, IPoint3D aPositionSecond);
        /// <summary>
        /// Returns the null-type line.
        /// </summary>
        ILine3D CreateNull();

        /// <summary>
        ///     Creats a normal <see cref="ILineSegment3D" />.
        /// </summary>
        /// <param name="aStartPoint">First <see cref="IPoint3D" /> of the <see cref="ILineSegment3D" />.</param>
        /// <param name="aEndPoint">Second <see cref="IPoint3D" /> of the <see cref="ILineSegment3D" />.</param>
        ILineSegment3D CreateLineSegment(IPoint3D aStartPoint, IPoint3D aEndPoint);
    }
}
