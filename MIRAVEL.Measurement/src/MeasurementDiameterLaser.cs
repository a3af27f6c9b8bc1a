using System;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Measurement
{
    /// <summary>
    /// Diameter from exactly three laser points, then matched to a nominal size with the ranges
    /// read in the constructor.
    /// </summary>
    public class MeasurementDiameterLaser : MeasurementLaser, IMeasurementDiameterLaser, IMeasurementDiameterLaserIntern
    {
        
        private ClassifyRange[] mClassifyRange;


        /// <summary>
        /// computes the pipe diameter
        /// </summary>
        /// <param name="aDiameter"></param>
        /// <returns>return true if the diameter is computed, return false otherwise</returns>
        public bool ComputeDiameter(ref double aDiameter)
        {
            aDiameter = 0.0;
            if (ComputeStrategy == null)
            {
                return false;
            }

            bool retval;
            // eine Diameter kann nur berechnet werden, wenn drei Messpunkte vorhanden sind
            if (MeasPointCount == /*NUM_MEAS POINTS DIAMETER */3)
            {
                try
                {
                    // ComputeStrategy throws InvalidOperationException for a point combination it
                    // cannot handle; that case is reported as false with aDiameter left at 0.
                    aDiameter = ComputeStrategy.ComputeDiameter(base.MeasPoint[0].x, base.MeasPoint[0].y,
                        base.MeasPoint[1].x, base.MeasPoint[1].y, base.MeasPoint[2].x, base.MeasPoint[2].y);

                    retval = true;
                }
                catch (Exception)
                {
                    retval = false;
                }

            }
            else
            {
                return false;
            }

            return retval;

        }

        // IMeasurementDiameterLaserIntern (MIRAVEL.Measurement.Interface) reports a failed computation by an exception
        void IMeasurementDiameterLaserIntern.ComputeDiameter(ref double aDiameter)
        {
            if (!ComputeDiameter(ref aDiameter))
                throw new InvalidOperationException("Diameter not computed");
        }

        /// <summary>
        /// klassifiziert den gemessenen Kreisradius in eines aus der vorgegebenen Liste von möglichen Rohrdurchmessern (Lichtweiten)
        /// </summary>
        /// <param name="aMeasuredDiameter"></param>
        /// <param name="aClassifiedDN"></param>
        /// <returns></returns>
        public bool Classify(double aMeasuredDiameter, ref int aClassifiedDN)
        {
            aClassifiedDN = 0;
            // Takes the first range that matches, so overlapping ranges resolve by array order;
            // mClassifyRange must have been filled by readXML or this throws.
            for (int i = 0; i < mClassifyRange.GetLength(0); i++)
            {
                // The lower bound is exclusive and the upper bound inclusive, e.g. with 140..160,
                // 140 does not match and 160 does.
                if (aMeasuredDiameter > mClassifyRange[i].lowerLimit & aMeasuredDiameter <= mClassifyRange[i].upperLimit)
                {
                    aClassifiedDN = mClassifyRange[i].classValue;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// liest die Klassifizierungsdaten aus der XML-Datei
        /// </summary>
        private void readXML()
        {
            MeasurementXML classNodes = new MeasurementXML();
            classNodes.readClassificationData(ref mClassifyRange);
        }



        /// <summary>
        /// Konstruktor
        /// </summary>
        public MeasurementDiameterLaser()
        {
            ComputeStrategy = null;
            ResetMeasuringPoints();
            // Reads the classification file on every construction; Classify relies on it having
            // filled mClassifyRange.
            readXML();
        }

        public override bool IsValidMeasuringPoint(double aRotationAngle, double aPanAngle)
        {
            // Check if already 3 points are set
            if (MeasPointCount == 3 /*NUM_MEAS_POINTS_DIAMETER*/)
            {
                return false;
            }

            // Only the rotation angle is range-checked; the pan angle is not checked here.
            double lMeasAngle = aRotationAngle;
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
                    // Each new point must be at least 30 degrees away in rotation from every
                    // stored point, measured around the circle.
                    bool ok = CheckAngleInterval(lMeasAngle, MeasPoint[i].rotAngle, 30/*MIN_ROTATION_ANGLE_INTERVAL*/);
                    if (!ok)
                    {
                        return false;
                    }
                }

            }

            return true;
        }

        // Property to get Maximum number of Measurepoints for a diameter measurement
        public override int MaxNumMeasuringPoint
        {
            get
            {
                return 3;
            }
        }

    }
}
