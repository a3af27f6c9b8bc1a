using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Measurement.Interface
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct MeasuringPoint
    {
        /// <summary>
        /// Angles are stored in degrees while the Cartesian fields below are in millimetres, so
        /// convert units before mixing them.
        /// </summary>
        public double panAngle; //!< pan angle in degree [deg]
        public double rotAngle; //!< rotation angle in degree [deg]

        /// <summary>
        /// Returns the Cartesian X-coordinate corresponding to this measurement point 
        /// </summary>
        public double x;

        /// <summary>
        /// Returns the Cartesian Y-coordinate corresponding to this measurement point 
        /// </summary>
        public double y;

        /// <summary>
        /// Returns the radius 1-norm in Cartesian coordinates corresponding to this measurement point 
        /// </summary>
        public double r12; //!< radius in 1-norm (sqrt of x^2 + y^2) [mm]
    }

    /// <summary>
    /// %Measurement system (e.g. M240, ACI, M115). It includes the measurement algorithm and all related data.
    /// </summary>
    public interface IUseCaseMeasurement
    {
        /// <summary>
        /// Current measurement
        /// </summary>
        IMeasurement Measurement { get; }

        /// <summary>
        /// current inspection
        /// </summary>
        long? InspectionID { get; set; }

        /// <summary>
        /// current measurement type that is requested. If null (default) the currently used cameraprofile is used to determine the measurement typ. ("default")
        /// </summary>
        EMeasurementTypes? RequestedMeasurementType { get; set; }

        /// <summary>
        /// if used measurement is requested by a Python script. Is required to store all additional mesurement relvant data, threbei i.e. allow_automatic_centering.    
        /// </summary>
        bool RequestedByCodingengine { get; set; }
    }

    /// <summary>
    /// Raised with the measurement that produced the results, so one handler can serve several
    /// measurements.
    /// </summary>
    public delegate void MeasurementCompletedHandler(IMeasurement measurementSystem, IList<ValueUnitPair> results);


    /// <summary>
    /// Plain value type: copying an instance copies the fields, but a list field still refers to
    /// the same list.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct SWheelSetup
    {
        /// <summary>
        /// Index must start at 1 and must be unique!
        /// </summary>
        public int Index;
        /// <summary>
        /// Index is counted from 1, not 0, and must be unique, so it cannot be used directly as a
        /// zero-based list index.
        /// </summary>
        public string WheelName;
        public EWheelType Wheeltype;
        public int Radius;
        public bool TractorAddOn;
        public double Track;
    }

    /// <summary>
    /// The lists are reference fields and are null in a default instance, so create them before
    /// adding to them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct STractorSetup
    {
        public string TractorName;
        public List<SWheelSetup> WheelSetup;
        public List<SIntendedSetup> IntendedSetup;
        public List<SCameraSetup> CameraSetup;
    }

    /// <summary>
    /// Values for camera (sensor) position.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct SCameraSetup
    {
        public bool Lift;
        public bool TractorAttachment;
        /// <summary>
        /// Integer setup values whose unit or encoding is not given here; keep them consistent with
        /// whatever reads them.
        /// </summary>
        public int CamConnector;
        public int HeightPosition;
        public int OAD;
    }

    /// <summary>
    /// Values for intended setup (wheel setup and camera setup).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct SIntendedSetup
    {
        public string Material; // Pipe material
        public int DN; // DN of the pipe
        /// <summary>
        /// Lift is meant to hold one entry per wheel, so keep it the same length and order as
        /// WheelSetup.
        /// </summary>
        public List<SWheelSetup> WheelSetup; // Wheel setup
        public List<bool> Lift; // Lift of every wheel (true / false)
    }

    /// <summary>
    /// SetCalibrationValues is meant to be called before ComputeDamage, since the damage depends on
    /// the calibration.
    /// </summary>
    public interface IReferenceMeasurement
    {
        /// <summary>
        /// Set calibration values required for measurement of ovalisation and deviation
        /// </summary>
        void SetCalibrationValues(IReferenceCalibrationValues aReferenceCalibrationValues);

        /// <summary>
        /// Compute damage (deviation, ovalisation) of ellipse around two points
        /// </summary>
        double ComputeDamage(int aHorizontalPixel01, int aVerticalPixel01, int aHorizontalPixel02, int aVerticalPixel02, int aRadiusMM);
    }

    public interface IUseCasePanoramoPerspective 
    {
        bool StartUseCasePanoramoPerspective();
    }
}
