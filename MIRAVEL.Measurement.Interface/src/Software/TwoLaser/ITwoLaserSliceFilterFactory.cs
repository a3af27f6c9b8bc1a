/*
 * Creates the unsuitable, smooth-transition, angle-difference and lowpass slice filters. Each is
 * given a data builder for making the slices it returns, and the angle-difference filter also
 * takes a minimum angle.
 */
using MIRAVEL.Common.Interface.MathStuff;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserSliceFilterFactory
    {
        ITwoLaserSliceFilter CreateFilterUnsuitable(ITwoLaserLibDataBuilder aDataBuilder);
        ITwoLaserSliceFilter CreateFilterSmoothTransition(ITwoLaserLibDataBuilder aDataBuilder);
        ITwoLaserSliceFilter CreateFilterAngleDifference(IAngle aMinDifference, 
            ITwoLaserLibDataBuilder aDataBuilder);
        ITwoLaserSliceFilter CreateFilterLowpass(ITwoLaserLibDataBuilder aDataBuilder);
    }
}
