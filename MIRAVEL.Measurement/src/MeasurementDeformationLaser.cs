/*
 * Deformation variant of the laser measurement. It accepts up to five measuring points spaced at
 * least 25 degrees apart in rotation. It then hands the whole point list to the compute strategy
 * to get the reduction and diameter figures.
 */
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Measurement
{
    public class MeasurementDeformationLaser : MeasurementLaser, IMeasurementDeformationLaser, IMeasurementDeformationLaserIntern
    {
        /// <summary>
        /// computes the pipe deformation
        /// </summary>
        /// <param name="aDiameterReductionPercent"></param>
        /// <returns>return true if the measurement is computed, return false otherwise</returns>
        public bool ComputeDeformation(ref double aDiameterReductionPercent, ref double aDiameterReductionMm, ref double aCrossSectionReductionPercent, ref double aMinDiameter, ref double aMaxDiameter, ref double aAverageDiameter)
        {
            // These outputs are set before the strategy check, so a false return for a missing
            // strategy leaves them at 1, 2 and 3.
            aDiameterReductionPercent = 1.0;
            aDiameterReductionMm = 2.0;
            aCrossSectionReductionPercent = 3.0;
            
            if (this.ComputeStrategy == null)
            {
                return false;
            }

            // The strategy receives the measuring point list held by the base class, not a copy.
            bool retval = ComputeStrategy.ComputeDeformation(base.MeasPoint, ref aDiameterReductionPercent, ref aDiameterReductionMm, ref aCrossSectionReductionPercent, ref aMinDiameter, ref aMaxDiameter, ref aAverageDiameter);

            return retval;
        }

        /// <summary>
        /// The three-value interface form discards the minimum, maximum and average diameters.
        /// </summary>
        bool IMeasurementDeformationLaser.ComputeDeformation(ref double aDiameterReductionPercent, ref double aDiameterReductionMm, ref double aCrossSectionReductionPercent)
        {
            double min = 0, max = 0, avg = 0;
            return ComputeDeformation(ref aDiameterReductionPercent, ref aDiameterReductionMm, ref aCrossSectionReductionPercent, ref min, ref max, ref avg);
        }

        public override bool IsValidMeasuringPoint(double aRotationAngle, double aPanAngle)
        {
            // Check if already 5 points are set
            if (MeasPointCount == /*NUM_MEAS_POINTS_DEFORMATION*/5)
            {
                return false;
            }

            double lMeasAngle = aRotationAngle;
            // Rotation must lie in the range -180 to 180, both ends included.
            if (lMeasAngle < -180 || lMeasAngle > 180)
            {
                return false;
            }

            // bestehenden MeasuringPointe auf Übereinstimmung testen
            // es muss eine Minimaldifferenz von MIN_ROTATION_ANGLE_INTERVAL zwischen den Winkeln eingehalten werden
            if (MeasPointCount > 0)
            {
                for (int i = MeasPointCount - 1; i >= 0; i--)
                {
                    // Every existing point must be at least 25 degrees away, counting across the
                    // ±180 seam. For example, with a point at 170, a new one at -175 differs by
                    // 345, whose wrapped gap of 15 is below 25, so it is rejected.
                    bool ok = CheckAngleInterval(lMeasAngle, MeasPoint[i].rotAngle, 25/*MIN_ROTATION_ANGLE_INTERVAL*/);
                    if (!ok)
                    {
                        return false;
                    }
                }

            }

            return true;
        }

        public override int MaxNumMeasuringPoint
        {
            get 
            { 
                // Matches the cap of five in IsValidMeasuringPoint; GetNextMeasPointIdx returns 0
                // once this many points exist.
                return 5;
            }
            
        }
    }
}
