using System;
using System.Runtime.InteropServices;


namespace MIRAVEL.Measurement
{
    [ComVisible(false)]
    class ComputeLaserMeasurementOrion2Point5 : ComputeLaserMeasurement
    {
        /// <summary>
        /// The base constructor calls calcConstants, so mK1 and mK2 are set before the object is
        /// used.
        /// </summary>
        public ComputeLaserMeasurementOrion2Point5(int aP1, int aP2, int aP3) : base(aP1, aP2, aP3) { }

        /// <summary>
        /// berechnet die Konstanten aus den gegebenen Hardwareparametern
        /// </summary>
        /// <param name="aP1"></param>
        /// <param name="aP2"></param>
        /// <param name="aP3"></param>
        public override void calcConstants(int aP1, int aP2, int aP3)
        {
            // Unlike Argus5, the first parameter is negated here, so j11 = j31 + aP1/10 + 60.
            double j11 = -(aP1 / 10.0);
            double j21 = aP2 / 10.0;
            double j31 = aP3 / 10.0;

            // aus alterne Approach werden die Kamerafpositionen der Kamera mit z = 171 und z = 271 bedeutet;
            // z ist der Abstand zur Objektivachse; am Objektiv ist der Winkel 180; an der Rotationssteckdose ist der Winkel 0 
            j11 = j31 - j11 + 60.0;
            j21 = j31 + j21 + 60.0;
            
            // Berechnen des Faktors k2
            double phi1 = j11 * Constants.Deg2Rad;     // Winkel in Bogenmaß (rad), um mit den im Bogenmaß gegebenen Winkelfunktionen anzuweden zu können
            double phi2 = j21 * Constants.Deg2Rad;     // dto

            // The cotangent is taken as cos/sin; an angle that is a multiple of 180 degrees gives
            // division by zero and an infinite or NaN constant.
            mK2 = Constants.H2_Orion2_5 * (Math.Cos(phi2) / Math.Sin(phi2)) - Constants.H1_Orion2_5 * (Math.Cos(phi1) / Math.Sin(phi1));
            // -99.57 equals H1_Orion2_5 - H2_Orion2_5 (171.86 - 271.43); change it together with
            // those constants.
            mK2 = mK2 / (-99.57); // k2 = k2 / (-H1 + H2)

            // Berechnen des Faktors k1
            mK1 = Constants.H1_Orion2_5 * (mK2 + Math.Cos(phi1) / Math.Sin(phi1));        // -99.57 ist  negative Differenz der Abstandswerte H1 und H2

        }
    }
}
