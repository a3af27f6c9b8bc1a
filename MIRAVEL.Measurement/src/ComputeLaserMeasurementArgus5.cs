using System;
using System.Runtime.InteropServices;


namespace MIRAVEL.Measurement
{
    [ComVisible(false)]
    class ComputeLaserMeasurementArgus5 : ComputeLaserMeasurement
    {
        /// <summary>
        /// Construction runs calcConstants through the base constructor with these three raw
        /// values.
        /// </summary>
        public ComputeLaserMeasurementArgus5(int aP1, int aP2, int aP3) : base(aP1, aP2, aP3) { }

        /// <summary>
        /// berechnet die Konstanten aus den gegebenen Hardwareparametern
        /// </summary>
        /// <param name="aP1"></param>
        /// <param name="aP2"></param>
        /// <param name="aP3"></param>
        public override void calcConstants(int aP1, int aP2, int aP3)
        {
            double j11 = aP1 / 10.0;         // Als Ganzzahlwerte liegen aP1-aP3 jeweils in der zehnfachen Auflösung vor, 
            double j21 = aP2 / 10.0;         // daher müssen die Hardwareparameter zuerst mit 0,1 skaliert werden
            double j31 = aP3 / 10.0;

            // aus alten Gründen werden die Kamerafpositionen der Kamera mit z = 147 und z = 247 bedeutet;
            // j1 = j3 - j1
            // j2 = j3 + j2
            // z ist der Abstand zur Objektivachse; am Objektiv ist der Winkel 180; an der Rotationssteckdose ist der Winkel 0 
            j11 = j31 - j11 + 60.0;
            j21 = j31 + j21 + 60.0;

            // Berechnen des Faktors k2
            double phi1 = j11 * Constants.Deg2Rad;     // Winkel in Bogenmaß (rad), um mit den im Bogenmaß gegebenen Winkelfunktionen anzuweden zu können
            double phi2 = j21 * Constants.Deg2Rad;     // dto

            // The cotangent is taken as cos/sin; an angle that is a multiple of 180 degrees gives
            // division by zero.
            this.mK2 = Constants.H2_Argus5 * (Math.Cos(phi2) / Math.Sin(phi2)) - Constants.H1_Argus5 * (Math.Cos(phi1) / Math.Sin(phi1));
            // -100.2 equals H1_Argus5 - H2_Argus5 (147.54 - 247.74); the trailing digits come from
            // the floating-point subtraction.
            mK2 = mK2 / (-100.20000000000002); // k2 = k2 / (-H1 + H2)

            // Berechnen des Faktors k1
            mK1 = Constants.H1_Argus5 * (mK2 + Math.Cos(phi1) / Math.Sin(phi1));        // -100.2 ist  negative Differenz der Abstandswerte H1 und H2

        }

    }
}
