namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Describes a trajecory in squence from two points handled as fragment.
    /// </summary>
    public interface ISegment3D
    {
        /// <summary>
        /// First point of the two construction points.
        /// </summary>
        IPoint3D StartPoint { get; }

        /// <summary>
        /// Second point of the two construction points.
        /// </summary>
        IPoint3D EndPoint { get; }
    }
}
