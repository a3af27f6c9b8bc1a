/*
 * Groups optional results for one slice: the nullable numbers stay null until set, and the two
 * ILine2D extensions default to null.
 */
namespace MIRAVEL.Facade.Measurement
{
    using Common.Interface.MathStuff.Algebra;

    public struct SliceMeasurements
    {
        public double? Ovality { get; set; }
        public double? Width { get; set; }
        public double? Height { get; set; }
        public double? MeanExtension { get; set; }
        public ILine2D MaximumExtension { get; set; }
        public ILine2D MinimumExtension { get; set; }
    }
}
