namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters
{
    using MIRAVEL.Common.Interface.Tools;

    /// <summary>
    /// The result of a single shape fitting
    /// </summary>
    public class FittingResult : IFittingResult
    {
        private double currentScore;
        private IShapeConstructed currentShape;

        /// <summary>
        /// The score and shape are stored both in the fields and in the properties. The properties
        /// are the values readers see.
        /// </summary>
        public FittingResult(double currentScore, IShapeConstructed currentShape)
        {
            this.currentScore = currentScore;
            this.currentShape = currentShape;
            Score = currentScore;
            aShape = currentShape;
        }

        /// <summary>
        /// Gets the score.
        /// This is typically the number how many supporting points (inliers) the shape has.
        /// But can be other values as well.
        /// </summary>
        public double Score { get; }
        /// <summary>
        /// Gets the shape.
        /// </summary>
        /// <value>The shape.</value>
        public IShape aShape { get; }
    }
}
