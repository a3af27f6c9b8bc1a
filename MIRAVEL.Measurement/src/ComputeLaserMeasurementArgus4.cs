/*
 * Argus4 variant of the laser measurement computation; it only forwards the three hardware
 * parameters to the shared base constructor.
 */
using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement
{
    [ComVisible(false)]
    abstract class ComputeLaserMeasurementArgus4 : ComputeLaserMeasurement
    {
        public ComputeLaserMeasurementArgus4(int aP1, int aP2, int aP3) : base(aP1, aP2, aP3) { }
    }
}
