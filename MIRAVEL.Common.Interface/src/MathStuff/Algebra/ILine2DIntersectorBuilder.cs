namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Creates a 2D line intersector with its dependencies already chosen.
    /// </summary>
    public interface ILine2DIntersectorBuilder
    {
        /// <summary>
        /// Creates an intersector instance for two-dimensional lines line
        /// </summary>
        ILine2DIntersector Create();
    }
}
