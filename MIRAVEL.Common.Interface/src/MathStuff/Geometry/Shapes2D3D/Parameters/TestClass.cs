namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters
{
    using System.Collections.Generic;

    public interface IShapeFitter
    {
        /// <summary>
        /// Tests the fit contours.
        /// </summary>
        /// <param name="aShapesToBeFitted">The shapes to be fitted.</param>
        /// <returns></returns>
        IEnumerable<IFittingResult> TestFitContours( IEnumerable< EShapeType> aShapesToBeFitted);

        IShapeConstructed Fit(EShapeType aShapeType, out double aScore);
    }


    /// <summary>
    /// Sample Test Class
    /// </summary>
    public class TestClass
    {
        #region Methods

        /// <summary>
        /// Tests the specified shape.
        /// </summary>
        /// <param name="aShape">The shape.</param>
        public void Test(IShapeConstructed aShape)
        {
        }

        /// <summary>
        /// Fits the contours - finds the shape type in the given point cloud which has the highest score (typically the greatest number of supporting points).
        /// </summary>
        /// <param name="aShapesToBeFitted">The shapes to be fitted.</param>
        /// <returns></returns>
        public IEnumerable<IFittingResult> TestFitContours(IEnumerable<EShapeType> aShapesToBeFitted)
        {
            // Results are keyed and ordered by score, ascending. The comparer never returns 0, so
            // two fits with equal scores are both kept, the later-added one first.
            var resultList = new SortedList<double, IFittingResult>(Comparer<double>.Create((a, b) => a < b ? -1 : 1));
            foreach (var shapeType in aShapesToBeFitted)
            {
                double currentScore;
                var currentShape = Fit(shapeType, out currentScore);
                // A missing shape (Fit gives null when nothing fits) or one reporting IsNull gets
                // the maximum score, which places it last in the ascending order.
                if (currentShape == null || currentShape.IsNull)
                {
                    // A second null shape also gets MaxValue and is placed before the first.
                    currentScore = double.MaxValue;
                }
                resultList.Add(currentScore, new FittingResult(currentScore, currentShape));
            }
            // Returns the values in ascending score order.
            return resultList.Values;
        }

        /// <summary>
        /// Fits the specified aShapeType.
        /// </summary>
        /// <param name="aShapeType">Type of the shape.</param>
        /// <param name="aScore">The score.</param>
        /// <returns></returns>
        public IShapeConstructed Fit(EShapeType aShapeType, out double aScore)
        {
            aScore = double.NaN;
            return null;
        }
        #endregion Methods
    }
}
