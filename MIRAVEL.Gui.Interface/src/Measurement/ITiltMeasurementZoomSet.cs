/*
 * One named zoom set: a range span and a base-depth span, each given as start and end doubles.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface ITiltMeasurementZoomSet
    {
        double RangeStart { get; set; }
        double RangeEnd { get; set; }
        double BaseDepthStart { get; set; }
        double BaseDepthEnd { get; set; }
        string Name { get; set; }
    }
}
