/*
 * Maps one slice to a filtered slice of the same type, so filters can be chained.
 */
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserSliceFilter
    {
        ITwoLaserLibSlice Filter(ITwoLaserLibSlice aSlice);
    }
}
