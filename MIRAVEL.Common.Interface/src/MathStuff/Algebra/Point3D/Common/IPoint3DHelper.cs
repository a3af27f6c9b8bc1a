using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common
{
    /// <summary>
    /// Provides methods manipulating and analysing <see cref="IPoint3D"/>.
    /// </summary>
    public interface IPoint3DHelper
    {
        /// <summary>
        ///     Returns the points of  <paramref name="aPoints" /> that have the attribute <paramref name="aAttribute" />.
        /// </summary>
        /// <param name="aAttribute">The attribute to filter out.</param>
        /// <returns>The filtered points.</returns>
        IList<IPoint3D> GetPointsThatHaveAttribute(IList<IPoint3D> aPoints, EPointAttributeSewage aAttribute);
        /// <summary>
        /// Selects the top point among the given points.
        /// </summary>
        IPoint3D GetRapTopPoint(IList<IPoint3D> aPoints);
        /// <summary>
        /// Selects the bottom point among the given points.
        /// </summary>
        IPoint3D GetRapBottomPoint(IList<IPoint3D> aPoints);
        /// <summary>
        /// Drops the points whose Z is NaN.
        /// </summary>
        IEnumerable<IPoint3D> FilterZNotNan(IEnumerable<IPoint3D> aPoints);
        /// <summary>
        /// Generic variant that keeps the element type.
        /// </summary>
        IEnumerable<T> FilterZNotNan<T>(IEnumerable<T> aPoints) where T : IPoint3D;
    }
}
