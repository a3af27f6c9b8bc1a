namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Provides methods for calculating values depending on an <see cref="IExtent"/>.
    /// </summary>
    public interface IExtentHelper
    {
        /// <summary>
        /// Returns the center of an <see cref="IExtent"/> as an <see cref="IPoint3D"/>.
        /// All values of the <see cref="IExtent"/> are used to calculate the center.
        /// Use <see cref="GetCenter(double, double)"/> if only 1 to 2 values are interesting.
        /// </summary>
        /// <param name="aExtent">The <see cref="IExtent"/> of which the center has to be calculated.</param>
        /// <returns>The center as an <see cref="IPoint3D"/>.</returns>
        IPoint3D GetCenter(IExtent aExtent);

        /// <summary>
        /// Returns the center of a minimum and maximum value pair.
        /// </summary>
        /// <param name="aMaxValue">The maximum value of the pair.</param>
        /// <param name="aMinValue">The minimum value of the pair.</param>
        /// <returns>The center of the value pair.</returns>
        double GetCenter(double aMaxValue, double aMinValue);

        /// <summary>
        /// Returns true, when the given <see cref="IPoint3D"/> is placed inside the <see cref="IExtent"/>.
        /// If the point lies on one of the extents borders the method returns true as well.
        /// </summary>
        /// <param name="aPoint">The point that has to be checked.</param>
        /// <param name="aExtent">The reference <see cref="IExtent"/> used for checking.</param>
        /// <returns>True, if the point is somewhere in the <see cref="IExtent"/> or on one of it's borders.</returns>
        bool IsPointInExtent(IPoint3D aPoint, IExtent aExtent);
    }
}
