using System;
using System.Collections.Generic;
using System.Drawing;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;

namespace MIRAVEL.Measurement
{
    /// <summary>
    /// DN from single two-laser images: each image gives the distance to the pipe wall at its
    /// rotation angle, and the circle through three such wall points gives the diameter [cm].
    /// </summary>
    public class Measurement2LaserDNDFPoint : IMeasurement2LaserDNDFPoint
    {
        private readonly List<KeyValuePair<double, double>> m_MeasPoints = new List<KeyValuePair<double, double>>(); // angle [°], distance [cm]
        private ITwoLaserLibWrapper m_TwoLaserLibWrapper;

        public int MaxNumMeasuringPointDN { get { return 3; } }
        public int MaxNumMeasuringPointDF { get { return 3; } }

        /// <summary>
        /// Initialises the two-laser library for the camera and video norm; false if it has no calibration for them.
        /// </summary>
        public bool Init(ECameraDevices aCamDevice, EVideoNorm aVideoNorm, string aCameraCalibName)
        {
            try
            {
                m_TwoLaserLibWrapper = m_TwoLaserLibWrapper ?? ContainerProvider.GetInstance<ITwoLaserLibWrapper>();
                return m_TwoLaserLibWrapper.Init(new TwoLaserParameter(aCamDevice, 0, false, aVideoNorm, 0)) == ETwoLaserLibReturnValue.OK;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Takes the wall distance from the image; false if the library found no laser points in it.
        /// </summary>
        public bool SetMeasPoint(Bitmap aBmp, double aRotAngle)
        {
            if (m_TwoLaserLibWrapper == null || m_MeasPoints.Count >= MaxNumMeasuringPointDN)
            {
                return false;
            }
            int errorcode;
            int imageId = m_TwoLaserLibWrapper.SetImage(aBmp, 0, out errorcode);
            if (errorcode != (int)ETwoLaserLibReturnValue.OK)
            {
                return false;
            }
            double distance = m_TwoLaserLibWrapper.GetDistanceToPipeWallByImageId(imageId);
            if (double.IsNaN(distance) || distance <= 0)
            {
                return false;
            }
            m_MeasPoints.Add(new KeyValuePair<double, double>(aRotAngle, distance));
            return true;
        }

        public void ResetMeasPoints()
        {
            m_MeasPoints.Clear();
            m_TwoLaserLibWrapper?.Reset();
        }

        /// <summary>
        /// One-based index of the next point; MaxNumMeasuringPointDN + 1 once all are set.
        /// </summary>
        public int GetNextMeasPointIdx()
        {
            return m_MeasPoints.Count + 1;
        }

        /// <summary>
        /// Diameter [cm] of the circle through the wall points; NaN if fewer than three or they lie on a line.
        /// </summary>
        public double GetDN()
        {
            if (m_MeasPoints.Count < 3)
            {
                return double.NaN;
            }
            var x = new double[3];
            var y = new double[3];
            for (int i = 0; i < 3; i++)
            {
                double phi = m_MeasPoints[i].Key * Math.PI / 180.0;
                x[i] = m_MeasPoints[i].Value * Math.Cos(phi);
                y[i] = m_MeasPoints[i].Value * Math.Sin(phi);
            }
            double a = Dist(x[0], y[0], x[1], y[1]), b = Dist(x[1], y[1], x[2], y[2]), c = Dist(x[2], y[2], x[0], y[0]);
            double area2 = Math.Abs((x[1] - x[0]) * (y[2] - y[0]) - (x[2] - x[0]) * (y[1] - y[0]));
            // circumcircle: R = abc / (4 * area), diameter = 2R = abc / (2 * area) = abc / area2
            return area2 < 1e-9 ? double.NaN : a * b * c / area2;
        }

        private static double Dist(double aX1, double aY1, double aX2, double aY2)
        {
            return Math.Sqrt((aX1 - aX2) * (aX1 - aX2) + (aY1 - aY2) * (aY1 - aY2));
        }
    }
}
