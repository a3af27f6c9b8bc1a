using System;
using System.Collections.Generic;

namespace MIRAVEL.Measurement
{
    [
    System.Runtime.InteropServices.ComVisible(false)]
    abstract class ComputeLaserMeasurement : Interface.IComputeLaserMeasurement
    {
        //laser constants
        protected double mK1;
        protected double mK2;

        Interface.MathStuff.IEllipseComputer m_EllipseComputer;
        Interface.Manager.IPoint2DManager m_Point2DManager;

        abstract public void calcConstants(int aP1, int aP2, int aP3);

        public ComputeLaserMeasurement(int aP1, int aP2, int aP3)
        {
            m_EllipseComputer = new MathStuff.EllipseComputer();
            m_Point2DManager = new Manager.Point2DManager(); ;
            m_EllipseComputer.Point2DManager = m_Point2DManager;
            calcConstants(aP1, aP2, aP3);

        }

        /// <summary>
        /// Returns the mean of the three distances from the circumcentre of the three points, i.e.
        /// the circle's diameter. Example: (-1,0), (0,1), (1,0) give centre (0,0) and a result of
        /// 2.
        /// </summary>
        public double ComputeDiameter(double aX1, double aY1, double aX2, double aY2, double aX3, double aY3)
        {
            //swap coordinates so that the values are ascending
            double[] ax = { aX1, aX2, aX3 };
            double[] ay = { aY1, aY2, aY3 };
            // Sorts the x values and carries each y along with its x, so ax[0] < ax[1] < ax[2]
            // once the check below has passed.
            Array.Sort(ax, ay);

            // Two equal x values would make a slope infinite. For a horizontal line (a1 or a2
            // zero) the perpendicular is vertical, so the centre lies at that line's middle x.
            if ((ax[1] - ax[2]) == 0 || (ax[0] - ax[1]) == 0)
                throw new Exception("Invalid measuring points!");

            //a*x+b is the line between the two measured points:
            double a1 = (ay[1] - ay[2]) / (ax[1] - ax[2]);
            double b1 = ay[1] - a1 * ax[1];
            //the line defining the middle of the two measured points 
            double MidX1 = (ax[2] - ax[1]) / 2.0 + ax[1];
            double MidY1 = a1 * MidX1 + b1;
            // a line perpendicular to the first line through the defined middle point
            double a1s = -1 / a1;

            //a*x+b is the line between the two measured points:
            double a2 = (ay[0] - ay[1]) / (ax[0] - ax[1]);
            double b2 = ay[1] - a2 * ax[1];
            //the line defining the middle of the two measured points 
            double MidX2 = (ax[1] - ax[0]) / 2.0 + ax[0];
            double MidY2 = a2 * MidX2 + b2;
            // a line perpendicular to the first line through the defined middle point
            double a2s = -1 / a2;
            //find the intersection point of the mid-line
            double x = a1 == 0 ? MidX1 : a2 == 0 ? MidX2 : (a1s * MidX1 - a2s * MidX2 - MidY1 + MidY2) / (a1s - a2s);
            double y = a1 == 0 ? a2s * x - a2s * MidX2 + MidY2 : a1s * x - a1s * MidX1 + MidY1;
            // the absolute distances
            double d1 = 2 * Math.Sqrt((ax[1] - x) * (ax[1] - x) + (ay[1] - y) * (ay[1] - y));
            double d2 = 2 * Math.Sqrt((ax[2] - x) * (ax[2] - x) + (ay[2] - y) * (ay[2] - y));
            double d3 = 2 * Math.Sqrt((ax[0] - x) * (ax[0] - x) + (ay[0] - y) * (ay[0] - y));
            // For an exact circle d1, d2 and d3 are equal; averaging spreads any rounding evenly.
            double md = (d1 + d2 + d3) / 3.0;
            return md;

        }



        /// <summary>
        /// Fits an ellipse to the points and reports its deviation from the mean of Rx and Ry.
        /// Returns false only when the fit throws ApplicationException; other exceptions propagate.
        /// </summary>
        public bool ComputeDeformation(System.Collections.Generic.List<Interface.MeasuringPoint> aListMeasPoint, ref double aDiameterReductionPercent, ref double aDiameterReductionMm, ref double aCrossSectionReductionPercent, ref double aMinDiameter, ref double aMaxDiameter, ref double aAverageDiameter)
        {
            // The shared point manager must be emptied first, otherwise points from an earlier
            // call would enter this fit.
            m_Point2DManager.Clear(MIRAVEL.Measurement.Interface.ELateralUnitComponent.Unknown);

            double Rx;
            double Ry;

            double d;

            Interface.MathStuff.IEllipse result;
            Interface.MathStuff.IPoint2D point;
            foreach (Interface.MeasuringPoint tekT in aListMeasPoint)
            {
                point = new Measurement.MathStuff.Point2D(tekT.x, tekT.y);
                m_Point2DManager.Add(Interface.ELateralUnitComponent.Unknown, point);
            }

            m_EllipseComputer.PointType = Measurement.Interface.ELateralUnitComponent.Unknown;
            try
            {
                result = m_EllipseComputer.Compute();
            }
            catch (System.ApplicationException)
            {
                return false;
            }


            Rx = result.Rx;
            Ry = result.Ry;
            d = (Rx + Ry) / 2.0;

            // Example: Rx 110, Ry 90 give d 100, a diameter reduction of 10 % and 10 mm, and a
            // cross-section reduction of (1 - 9900/10000)*100 = 1 %.
            aDiameterReductionPercent = ((Math.Max(Rx, Ry) - d) / d * 100);
            aDiameterReductionMm = Math.Max(Rx, Ry) - d;
            aCrossSectionReductionPercent = ((1 - (Rx * Ry)
                / (Math.Pow(d, 2))) * 100);
            aMinDiameter = 2 * Math.Min(Rx, Ry);
            aMaxDiameter = 2 * Math.Max(Rx, Ry);
            aAverageDiameter = 2 * d;
            return true;
        }

        /// <summary>
        /// Converts a rotation and pan angle in degrees into polar coordinates; r12 depends on the
        /// constants set by calcConstants.
        /// </summary>
        public void calcCoordiantes(double aRotAngle, double aPanAngle, ref double aX, ref double aY)
        {
            double r12;
            double pointingAngle;

            // Measures the pointing angle from the opposite direction, so a pan of 0 gives PI; the
            // cotangent there is effectively unbounded and r12 tends to 0.
            pointingAngle = Math.PI - aPanAngle * (Math.PI / 180);
            r12 = mK1 / (mK2 + 1 / Math.Tan(pointingAngle));


            aX = Math.Cos(aRotAngle * (Math.PI / 180)) * r12;
            aY = Math.Sin(aRotAngle * (Math.PI / 180)) * r12;

        }
    }
}
