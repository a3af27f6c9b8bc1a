using MIRAVEL.Measurement.Interface.Software;

namespace MIRAVEL.Measurement.Software
{
    /// <summary>
    /// Lens distortion of a perspective camera: radial coefficients K1, K2 and tangential T1, T2.
    /// </summary>
    public class DistortionCoefficients : IDistortionCoefficients
    {
        public DistortionCoefficients(double aK1, double aK2, double aT1, double aT2)
        {
            K1 = aK1;
            K2 = aK2;
            T1 = aT1;
            T2 = aT2;
        }

        public double K1 { get; set; }
        public double K2 { get; set; }
        public double T1 { get; set; }
        public double T2 { get; set; }
    }
}
