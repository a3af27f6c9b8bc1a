using System;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;

namespace MIRAVEL.Measurement.Software.TwoLaser
{
    /// <summary>
    /// Corrects measured radii by the camera's two-laser calibration (VmCalibration2LaserCamera): reference
    /// diameters 01 and 02 [mm] are measured at zoom level 0, reference 03 at zoom level 1, each beside the
    /// measured diameter [mm]. At zoom level 0 the measured diameter is mapped linearly through the pairs 01
    /// and 02, at zoom level 1 scaled by reference 03 / measured 03. Without calibration (measured values 0,
    /// as after Init or for a camera marked unusable) the radius stays as measured.
    /// </summary>
    public class TwoLaserCalibrationCalculation : ITwoLaserCalibrationCalculation
    {
        private double m_RefVal01, m_CalibVal01, m_RefVal02, m_CalibVal02, m_RefVal03, m_CalibVal03;

        public void SetCalibrationParameter(double aRefVal01, double aCalibVal01, double aRefVal02, double aCalibVal02,
            double aRefVal03, double aCalibVal03, int aCalibDate)
        {
            m_RefVal01 = aRefVal01; m_CalibVal01 = aCalibVal01;
            m_RefVal02 = aRefVal02; m_CalibVal02 = aCalibVal02;
            m_RefVal03 = aRefVal03; m_CalibVal03 = aCalibVal03;
        }

        /// <summary>
        /// Example: calibrated 200 -> 190 and 500 -> 480 [mm]; a radius of 10 cm (diameter 200 mm) at zoom 0
        /// gives (200 + 10 * 300 / 290) / 20 = 10.52 cm.
        /// </summary>
        public double GetCorrectedRadiusCm(double aRadiusInCm, int? aZoomlevel)
        {
            if ((aZoomlevel ?? 0) == 0)
            {
                if (m_CalibVal01 <= 0 || m_CalibVal02 <= 0 || m_CalibVal01 == m_CalibVal02)
                    return aRadiusInCm;
                return (m_RefVal01 + (aRadiusInCm * 20 - m_CalibVal01) * (m_RefVal02 - m_RefVal01) / (m_CalibVal02 - m_CalibVal01)) / 20;
            }
            return m_CalibVal03 > 0 ? aRadiusInCm * m_RefVal03 / m_CalibVal03 : aRadiusInCm;
        }

        // Not called by the program.
        public bool IsReanalysisPossiblyNeeded(string aAnalysisVersionAndRevision) => throw new NotSupportedException();

        // Not called by the program.
        public bool OptimizationPossible(double aDn, int? aZoomlevel) => throw new NotSupportedException();
    }
}
