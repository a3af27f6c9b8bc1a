using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Measurement
{
    /// <summary>
    /// laser measurement
    /// base class of all laser computations
    /// encapsulates the creation of measuring points and contains the active strategy to compute the measurement 
    /// </summary>
    public abstract class MeasurementLaser : IMeasurementLaser, IMeasurementLaserIntern
    {
        /// <summary>List with the already created measuring points</summary>
        private List<MeasuringPoint> mMeasPoint = new List<MeasuringPoint>();

        /// int-constants
        /// ================================================
        /// <summary>Return value if the hardware parameter set successfully</summary>
        private const int OK_VAL = 0;

        /// <summary>Return value if unkown camera is set</summary>
        private const int UNKNOWNCAM_ERR = -1;

        /// <summary>Actual active camera (always != -1)</summary>
        private ECameraType mCameraType;

        /// <summary>
        /// Abstract member
        /// check if the point is already defined or the numbers of allowed points is already reached
        /// each measurement has a different way to calculate the validity of points and the maximum number of measuring points
        /// </summary>
        /// <param name="rotationAngle">Rotation angle of the measuring point</param>
        /// <param name="panAngle">Pan angle of the measuring point</param>
        /// <returns></returns>
        public abstract bool IsValidMeasuringPoint(double aRotationAngle, double aPanAngle);

        /// <summary>
        /// Abstract member
        /// Maximum number of measuring points of the measurement type
        /// </summary>
        public abstract int MaxNumMeasuringPoint { get; }

        /// <summary>
        /// Active strategy to compute the measurement, e.g. diameter
        /// </summary>
        public IComputeLaserMeasurement ComputeStrategy { get; set; }
        /// <summary>
        /// Live list, not a copy; callers that add or remove entries bypass IsValidMeasuringPoint
        /// and the point limit.
        /// </summary>
        public List<MeasuringPoint> MeasPoint
        {
            get { return mMeasPoint; }
        }

        /// <summary>
        /// property to get the number of measuring points
        /// </summary>
        public int MeasPointCount
        {
            get
            {
                return mMeasPoint.Count;
            }
        }

        /// <summary>
        /// True only after SetCameraParams picked a supported camera; SetMeasuringPoint must not be
        /// called while this is false.
        /// </summary>
        public bool CameraParamsOk 
        { 
            get 
            { 
                return !(ComputeStrategy == null); 
            } 
        }

        /// <summary>
        /// Set the parameter which depends on the active camera hardware
        /// 0 on success; -1 on unknown camera
        /// </summary>
        /// <param name="aCameraType">internal type of the camera</param>
        /// <param name="aP1">first parameter</param>
        /// <param name="aP2">second parameter</param>
        /// <param name="aP3">third parameter</param>
        /// <returns>0 OK; -1 Unknown camera type</returns>
        public int SetCameraParams(ECameraType aCameraType, int aP1, int aP2, int aP3)
        {
            // Points are cleared first, so even a failed call with an unknown camera discards all
            // stored points.
            ResetMeasuringPoints();
            switch (aCameraType)
            {
                // Argus4 has no usable compute strategy, so it is reported as unknown and leaves
                // ComputeStrategy null.
                case ECameraType.Argus4 :
                    ComputeStrategy = null;
                    return UNKNOWNCAM_ERR;

                case ECameraType.Argus5 :
                    ComputeStrategy = new ComputeLaserMeasurementArgus5(aP1, aP2, aP3);
                    // mCameraType is only updated on success; after a failure it keeps the
                    // previous camera.
                    mCameraType = aCameraType;
                    break;

                case ECameraType.Orion2Point5 :
                    ComputeStrategy = new ComputeLaserMeasurementOrion2Point5(aP1, aP2, aP3);
                    mCameraType = aCameraType;
                    break;

                default :
                    ComputeStrategy = null;
                    return UNKNOWNCAM_ERR; // Unknown camera type set!      
            }

            return OK_VAL;
        }

        // IMeasurementLaserIntern (MIRAVEL.Measurement.Interface): ECameraDevices starts with the members of ECameraType, same values; failures throw
        void IMeasurementLaserIntern.SetCameraParams(ECameraDevices aCameraType, int aP1, int aP2, int aP3)
        {
            if (SetCameraParams((ECameraType)aCameraType, aP1, aP2, aP3) != OK_VAL)
                throw new NotSupportedException("Unknown camera type: " + aCameraType);
        }

        // no compute strategy takes the constants k1/k2 directly (Argus4 has none, see above)
        void IMeasurementLaserIntern.SetCameraParams(ECameraDevices aCameraDevice, double aK1, double aK2)
        {
            throw new NotSupportedException("Unknown camera type: " + aCameraDevice);
        }

        void IMeasurementLaserIntern.SetMeasuringPoint(double aRotationAngle, double aPanAngle)
        {
            if (!SetMeasuringPoint(aRotationAngle, aPanAngle))
                throw new Exceptions.InvalidMeasuringPointException();
        }

        /// <summary>
        /// reset the measuring points => mMeasPoint.Count = 0
        /// </summary>
        public void ResetMeasuringPoints()
        {
            mMeasPoint.Clear();            
        }

        /// <summary>
        /// delete the most recently added measuring point
        /// </summary>
        public void ClearLastMeasuringPoint()
        {
            // Throws ArgumentOutOfRangeException when the list is empty (index -1).
            mMeasPoint.RemoveAt(mMeasPoint.Count - 1);
        }

        
        /// <summary>
        /// creates a new MeasuringPoint if possible
        /// returns true if MeasuringPoint is created
        /// returns false if MeasuringPoint can not be created
        /// </summary>
        /// <param name="rotationAngle"></param>
        /// <param name="panAngle"></param>
        /// <returns>true on success</returns>
        public bool SetMeasuringPoint(double aRotationAngle, double aPanAngle)
        {
            double rotAngle = aRotationAngle;
            double panAngle = aPanAngle;

            // Validity is checked before ComputeStrategy is used; if no camera is set,
            // ComputeStrategy is null and a valid point throws NullReferenceException.
            if (IsValidMeasuringPoint(rotAngle, panAngle))
            {
                MeasuringPoint measPoint;
                measPoint = new MeasuringPoint();

                double x = 0;
                double y = 0;
                // compute the in laser measurement coordinates
                ComputeStrategy.calcCoordiantes(rotAngle, panAngle, ref x, ref y);
                measPoint.x = x;
                measPoint.y = y;
                measPoint.panAngle = panAngle;
                measPoint.rotAngle = rotAngle;
                mMeasPoint.Add(measPoint);

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// returns the index of the next measuringpoint to set in the list mMeasPoint
        /// returns 0 if no more MeasuringPoints can be created
        /// </summary>
        /// <returns></returns>
        public int GetNextMeasPointIdx()
        {
            // Returns a 1-based index, e.g. 2 stored points of a maximum of 3 gives 3; 0 means
            // full.
            if (mMeasPoint.Count == MaxNumMeasuringPoint)
            {
                return 0;
            }
            else
            {
                return mMeasPoint.Count + 1;
            }
        }


        /// <summary>
        /// Check if angle aAngle1 is between aAngle2 without the interval aMinInterval (the value of angles must be between -180<= x <= 180)
        /// </summary>
        /// <param name="aAngle1"></param>
        /// <param name="aAngle2"></param>
        /// <param name="aMinInterval"></param>
        /// <returns>true if aAngle1 fullfills the given constrain </returns>
        protected static bool CheckAngleInterval(double aAngle1, double aAngle2, double aMinInterval)
        {
            // The difference wraps around the circle, e.g. 170 and -170 differ by 340, so 360 -
            // 340 = 20 is compared with aMinInterval.
            double interval = Math.Abs(aAngle1 - aAngle2);

            if (interval < aMinInterval)
            {
                return false;
            }

            // Only differences above 180 wrap; inputs outside -180..180 can make the wrapped gap
            // wrong.
            if ((interval > 180) && ((360 - interval) < aMinInterval))
            {
                return false;
            }

            return true;
        }



    }
}
