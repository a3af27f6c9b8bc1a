using System.Runtime.InteropServices;
using MIRAVEL.Measurement.Exceptions;
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Measurement.Interface.MathStuff;

namespace MIRAVEL.Measurement.MathStuff
{
    [ComVisible(false)]
    public class DeformationLibWrapper : DeformationLibExternals, IDeformationLibWrapper
    {
        #region IDeformationLibWrapper Member

        /// <summary>
        /// Retourniert die Version der DLLs MiravelDeformationLib.dll mittels der Parameter aMajor, aMinor, aPatch, aBuild
        /// </summary>
        /// <param name="aMajor">Die Major-Version</param>
        /// <param name="aMinor">Die Minor-Version</param>
        /// <param name="aPatch">Die Patch-Version</param>
        /// <param name="aBuild">Die Build-Version</param>
        public void GetVersion(out int aMajor, out int aMinor, out int aPatch, out int aBuild)
        {
            DEFLIB_GetFullVersion(out aMajor, out aMinor, out aPatch, out aBuild);
        }

        /// <summary>
        /// Fügt einen Punkt mit den Koordinaten aus p2d in die PointSet-Datenstruktur eines Ellipsoid-Solvers ein.
        /// </summary>
        /// <param name="p2d">Die Koordinaten des 2D-Punkts</param>
        public void AddPoint(IPoint2D p2d)
        {
            // A negative result means the library rejected the point.
            int retVal = DEFLIB_AddPointXY(p2d.X, p2d.Y);
            if (retVal < 0)
            {
                throw new SetMeasurepointException();
            }
        }

        /// <summary>
        /// Löscht alle abgelegten Punkte für die Ellipsenberechnung aus der PointSet-Datenstruktur eines Ellipsoid-Solvers
        /// </summary>
        public void Reset()
        {
            DEFLIB_Reset();
        }

        /// <summary>
        /// Macht die eigentliche Ellipsenberechnung und liefert als Rückgewert eine Ellipse inkl. ihrer Parameter zurück
        /// </summary>
        /// <returns>Eine Ellipse die als Objekt des Typs IEllipse</returns>
        public IEllipse Compute()
        {
            // One-element arrays act as out buffers for the native call.
            double[] cx = new double[1], cy = new double[1], rx = new double[1], ry = new double[1], theta = new double[1];
            int retVal = DEFLIB_Compute(cx, cy, rx, ry, theta);
            if (retVal < 0)
            {
                throw new EllipseCalculationFailed("Fehler bei der Berechnung einer Ellipse");
            }

            // The native theta is taken as degrees; the Ellipse constructor converts it to
            // radians.
            return new Ellipse(cx[0], cy[0], rx[0], ry[0], theta[0]);
        }

        // ReSharper disable once InconsistentNaming

        public int GetNumPointsRequired()
        {
            return DEFLIB_GetNumPointsRequired();
        }


        #endregion
    }
}
