using System;

namespace MIRAVEL.Measurement
{
    /// <summary>
    /// Base class to compute the measurement out of the sensor parameters
    /// abstract members are implemented by all subclasses
    /// 
    /// </summary>
    abstract class ComputeLaserMeasurement
    {
        /// <summary>Berechnungskonstante um den Durchmesser zu messen</summary>
        protected double mK1;

        /// <summary>Berechnungskonstante um den Durchmesser zu messen</summary>
        protected double mK2;

        /// <summary>
        /// calculates the pipe diameter
        /// </summary>
        /// <param name="aX1"></param>
        /// <param name="aY1"></param>
        /// <param name="aX2"></param>
        /// <param name="aY2"></param>
        /// <param name="aX3"></param>
        /// <param name="aY3"></param>
        /// <returns></returns>
        public Double ComputeDiameter(double aX1, double aY1, double aX2, double aY2, double aX3, double aY3)
        {
            double yMed; // y-Wert des Mittelpunktes im Koordinatensystem der Drehverankerung
            double dia;

            // Um die y-Koordinate (die x-Koordinate ist konstant 0) des Mittelpunktes zu berechnen, muessen 
            // drei verschiedene Faelle unterschieden werden; in folgendem sind n,m,l keine fest vereinbarte Variablen; 
            // sie zeigen nur an, welche Zeile als letzte gegeben ist

            double dA, dm, dl;

            // A point with x <= 0 is given an angle of about pi/2, so it sorts as the steepest
            // direction.
            if (aX1 > 0)
                dA = Math.Atan(aY1 / aX1);
            else
                dA = 1.5708;

            if (aX2 > 0)
                dm = Math.Atan(aY2 / aX2);
            else
                dm = 1.5708;

            if (aX3 > 0)
                dl = Math.Atan(aY3 / aX3);
            else
                dl = 1.5708;

            //Case 1: n==0

            if ((((dA >= dm) && (dA <= dl)) || ((dA <= dm) && (dA >= dl))) && (aX1 != 0))
            {
                double o1, o2;
                if (aX2 != aX1)
                {
                    // Absolute slope of the line P1-P2, compared with the slope of the ray to P2.
                    o1 = Math.Abs((aY2 - aY1) / (aX2 - aX1));       // dies nur zur Übersichtlichkeit      

                    if (aX2 != 0)
                        o2 = Math.Abs(aY2 / aX2);
                    else
                        o2 = 0;

                    // o2 = 0 makes o1/o2 infinite and yMed 0; o1 == o2 divides by zero and gives
                    // an infinite diameter.
                    yMed = (this.mK1 / (1.0 - (o1 / o2))) + (this.mK2 / (1.0 - (o1 / o2)));
                }
                else
                {
                    // Equal x values make the slope undefined, so the ray slope of the point is
                    // used instead.
                    yMed = (this.mK1 * (aY1 / aX1)) + (this.mK2 * (aY1 / aX1));
                }

                // Example: yMed = -250 gives a diameter of 500.
                dia = 2.0 * Math.Abs(yMed);
            }

            //Case 2: m==0
            else if ((((dm >= dA) && (dm <= dl)) || ((dm <= dA) && (dm >= dl))) && (aX2 != 0))
            {
                double o1, o3;
                if (aX3 != aX2)
                {
                    o1 = Math.Abs((aY3 - aY2) / (aX3 - aX2));
                    if (aX3 != 0)
                        o3 = Math.Abs(aY3 / aX3);
                    else
                        o3 = 0;


                    yMed = (this.mK1 / (1.0 - (o1 / o3))) + (this.mK2 / (1.0 - (o1 / o3)));
                }
                else
                {
                    yMed = (this.mK1 * (aY2 / aX2)) + (this.mK2 * (aY2 / aX2));
                }

                dia = 2.0 * Math.Abs(yMed);
            }

            //Case 3: l==0
            else if ((((dl >= dm) && (dl <= dA)) || ((dl <= dm) && (dl >= dA))) && (aX3 != 0))
            {
                double o1, o4;
                if (aX3 != aX1)
                {
                    o1 = Math.Abs((aY3 - aY1) / (aX3 - aX1));

                    if (aX1 != 0)
                        o4 = Math.Abs(aY1 / aX1);
                    else
                        o4 = 0;


                    yMed = (this.mK1 / (1.0 - (o1 / o4))) + (this.mK2 / (1.0 - (o1 / o4)));
                }
                else
                {
                    yMed = (this.mK1 * (aY3 / aX3)) + (this.mK2 * (aY3 / aX3));
                }

                dia = 2.0 * Math.Abs(yMed);
            }
            else        // sollte eigentlich nicht vorkommen
            {
                string msg = string.Format(
                    "Ungültige Punktkombination:\n" +                               // Invalid Pointcombination
                    "P1: (X1: {0}, Y1: {1}); P2: (X1: {2}, Y2: {3}); P3: (X3: {4}, Y3 {5})",     // P1: (X1:  , Y1: ); P2: (X1: , Y2: ); P3: (X3: , Y3 )
                    aX1, aY1, aX2, aY2, aX3, aY3);
                // Thrown when no case matches, e.g. when the middle point has x = 0;
                // ComputeDiameter in MeasurementDiameterLaser catches it and returns false.
                throw new InvalidOperationException(msg);
            }

            return dia;

        }


        /// <summary>
        /// calculates the coordinates of the measuring point with the given panangle and rotangle (Pr and Pv)
        /// </summary>
        /// <param name="rotAngle"></param>
        /// <param name="panAngle"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void calcCoordiantes(double rotAngle, double panAngle, ref double x, ref double y)
        {
            // in Bogenmaß umrechnen
            rotAngle *= Constants.Deg2Rad;
            panAngle *= Constants.Deg2Rad;

            // Rotation near plus or minus 90 degrees makes the tangent grow without bound.
            double lTanRot = Math.Tan(rotAngle);
            double lcos = Math.Cos(panAngle);

            // A pan of plus or minus 90 degrees marks x with Double.MaxValue, which later
            // calculations take as a number.
            if (lcos == 0) x = Double.MaxValue;
            else x = this.mK2 * lTanRot / lcos;

            // Only an exact pan of 0 is marked; small pans give very large y values.
            if (panAngle == 0) y = Double.MaxValue;
            else y = (this.mK1 + this.mK2) * lTanRot / Math.Tan(panAngle);
        }


        public abstract void calcConstants(int aP1, int aP2, int aP3);

        public ComputeLaserMeasurement(int aP1, int aP2, int aP3)
        {
            // Runs a virtual method from the base constructor, so subclass fields are not yet
            // initialised when calcConstants runs.
            this.calcConstants(aP1, aP2, aP3);
        }
    }

}
