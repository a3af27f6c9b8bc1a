/*
 * Holds calibration given as three reference/calibration value pairs plus an int date. It then
 * corrects radii in centimetres and answers whether reanalysis or optimization applies.
 */
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserCalibrationCalculation
    {
        void SetCalibrationParameter(double aRefVal01, double aCalibVal01,
            double aRefVal02, double aCalibVal02, double aRefVal03, double aCalibVal03,
            int aCalibDate);

        /// <summary>
        /// The zoom level is nullable, so callers without a zoom value pass null.
        /// </summary>
        double GetCorrectedRadiusCm(double aRadiusInCm, int? aZoomlevel);

        bool IsReanalysisPossiblyNeeded(string aAnalysisVersionAndRevision);

        bool OptimizationPossible(double aDn, int? aZoomlevel);
    }
}
