/*
 * Creates the two interpolating height adjusters. Each is configured so that points with accuracy
 * AbsoluteHoehe570 or Unbekannt are adjustable, while every other point acts as an end point for
 * the slope. Each call builds a new adjuster with its own array.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public class HeightAdjusterFactory : IHeightAdjusterFactory
    {
        #region Methods (2) 

        // Public Methods (2) 

        public IHeightAdjuster CreateInterpolatedAndUnknownHeightsAdjuster()
        {
            return new InterpolatedAndUnknownHeightAdjuster(new[]
                                                                {
                                                                    EAccuracyHeight.AbsoluteHoehe570,
                                                                    EAccuracyHeight.Unbekannt
                                                                });
        }

        /// <summary>
        /// Same adjustable set, but this adjuster unwraps every point before interpolating and
        /// before applying height restrictions.
        /// </summary>
        public IHeightAdjuster CreateInterpolatedAndUnknownUnwrappedPointsHeightAdjuster()
        {
            return new InterpolatedAndUnknownHeightUnwrappedPointsAdjuster(new[]
                                                                               {
                                                                                   EAccuracyHeight.AbsoluteHoehe570,
                                                                                   EAccuracyHeight.Unbekannt
                                                                               });
        }

        #endregion Methods 
    }
}
