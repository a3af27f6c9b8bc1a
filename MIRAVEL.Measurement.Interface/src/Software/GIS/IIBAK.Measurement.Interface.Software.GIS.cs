/*
 * Declares the contracts for rebuilding the 3D path of a lateral pipe from stations recorded along
 * an inspection. Stations are start nodes, end nodes, bends or branches; each has a length counter
 * value, type-specific parameters and, optionally, an inflection point or vector rated by an
 * ICoordinateAccuracy. Factories create stations and their parameter sets. A path builder, or the
 * wrapper over the native subnet library, takes the stations, the inspecting direction and start
 * defaults, computes, and returns positions and directions keyed by station ID, plus a score. The
 * remaining interfaces are geometry helpers: bend and branch angles, axis/altitude conversion,
 * attaching a child edge to a parent polyline, and branch position and length counter adjustment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Measurement.Interface.Software.Common;

namespace MIRAVEL.Measurement.Interface.Software.GIS
{
    /// <summary>
    /// Pairs a horizontal accuracy with a height accuracy; ILateralStation uses it to rate its
    /// inflection point and inflection vector.
    /// </summary>
    public interface ICoordinateAccuracy
    {
        EAccuracyPosition AccuracyXY { get; set; }
        EAccuracyHeight AccuracyHeight { get; set; }
    }

    public interface ICoordinateAccuracyFactory
    {
        ICoordinateAccuracy Create(EAccuracyPosition aAccPos, EAccuracyHeight aAccHeight);
    }

    /// <summary>
    /// Values are set explicitly; Unknown is -1, below the 0 to 3 range of the concrete station
    /// kinds.
    /// </summary>
    public enum EStationType
    {
        Unknown = -1,
        StartNode = 0,
        EndNode = 1,
        Bend = 2,
        BranchPipe = 3
    }

    /// <summary>
    /// Type has only a getter, so a parameter set's kind is fixed once created. Settable members
    /// are StationID and LengthCounterValue.
    /// </summary>
    public interface IStationParams
    {
        long StationID { get; set; }        
        
        EStationType Type { get; }

        double LengthCounterValue { get; set; }

        /// <summary>
        /// The type-specific values come as a flat array, the same shape ISubnetLib.AddStation
        /// takes alongside a type and a parameter count.
        /// </summary>
        double[] Params{ get; }

        void InvertInspectionDirection();
    }
    
    /// <summary>
    /// StationID and Type are read-only and LCValue is settable. NumParams and StationParamsArray
    /// give the count and array that match the aStationNumParams and parameters arguments of
    /// ISubnetLib.AddStation.
    /// </summary>
    public interface ILateralStation
    {
        long StationID { get; }

        EStationType Type { get; }

        double LCValue { get; set; }

        int NumParams { get; }

        IStationParams StationParams { get; }

        double[] StationParamsArray { get; }

        /// <summary>
        /// Returns if a Inflection <see cref="Point3D"/> is available
        /// </summary>
        bool HasInflectionPoint { get; }

        /// <summary>
        /// Inflection <see cref="Point3D"/>
        /// </summary>
        Point3D InflectionPoint { get; set; }

        /// <summary>
        /// ISubnetLib.AddInflectionPoint and AddInflectionDirection take reliabilities as an int
        /// array next to the coordinates. These accuracy objects are the managed-side form.
        /// </summary>
        ICoordinateAccuracy InflectionPointReliability { get; set; }

        /// <summary>
        /// Returns if a Inflection <see cref="Vector3D"/> is available
        /// </summary>
        bool HasInflectionVector { get; }

        /// <summary>
        /// Inflection <see cref="Vector3D"/>
        /// </summary>
        Vector3D InflectionVector { get; set; }

        ICoordinateAccuracy InflectionVectorReliability { get; set; }

        void InvertInspectionDirection();
    }

    /// <summary>
    /// Its creation methods mirror IStationParamsFactory one for one, and Create wraps an existing
    /// parameter set. A start node needs position, direction, last non-Z direction and an LC value.
    /// An end node and a default station need only the LC value. A bend or a branch needs two
    /// angles plus the LC value.
    /// </summary>
    public interface ILateralStationFactory
    {
        ILateralStation Create(IStationParams aParams);
        ILateralStation CreateStartNode(Point3D aStartPosition, Vector3D aStartDirection, Vector3D aLastNonZDir, double aLenghtCounterValue);
        ILateralStation CreateEndNode(double aLengthCounterValue);
        ILateralStation CreateBend(IAngle bendAngle, IAngle clockAngle, double aLengthCounterValue);
        ILateralStation CreateBranch(IAngle aBranchAngle, IAngle aClockAngle, double aLengthCounterValue);
        ILateralStation CreateDefault(double aLengthCounterValue);
    }

    public interface IStationParamsFactory
    {
        IStationParams CreateStartNode(Point3D aStartPosition, Vector3D aStartDirection, Vector3D aLastNonZDir, double aLenghtCounterValue);
        IStationParams CreateEndNode(double aLengthCounterValue);
        IStationParams CreateBend(IAngle bendAngle, IAngle clockAngle, double aLengthCounterValue);
        IStationParams CreateBranch(IAngle aBranchAngle, IAngle aClockAngle, double aLengthCounterValue);
        IStationParams CreateDefault(double aLengthCounterValue);
    }

    /// <summary>
    /// Interface to encapsulate access to the C++ DLL used by <see cref="ISubnetLibWrapper"/>.
    /// </summary>
    public interface ISubnetLib : IGetDllVersion, IGetLastError
    {
        /// <summary>
        /// Every call returns an int status, and points and vectors travel as double arrays.
        /// Station IDs are int here, while ISubnetLibWrapper and ILateralPathBuilder use long.
        /// </summary>
        int AddStation(int aStationID, int aStationType, int aStationNumParams, double[] parameters);
        int AddInflectionPoint(int aStationID, double[] aInflectionCoods, int[] aCoordReliabilites);
        int AddInflectionDirection(int aStationID, double[] aInflectionDir, int[] aReliabilites);
        int SetInspectingDirection(int aInspectingDirection);
        int Compute();
        int GetPosition(int aStationID, out double[] aPositionArray);
        int GetDirection(int aStationID, out double[] aDirectionArray);
        int GetBranchDirection(int aStationID, out double[] aBranchDirectionArray);
        int GetLastNonZDirection(int aStationID, out double[] aLastNonZDirectionArray);
        /// <summary>
        /// The score comes back as an array here; the wrapper's GetScore returns a single double.
        /// </summary>
        int GetScore(out double[] aScore);
        /// <summary>
        /// The tolerance is a plain radian value here, whereas the wrapper's SetZTolerance accepts
        /// an IAngle.
        /// </summary>
        int SetZTolerance(double aZToleranceRadValue);
        int SetScaleMode(int aScaleMode);
        int SetInflectionPointHandlingMode(int aInflectionPointHandlingMode);
        int SetDefaultStartPosition(double[] aPositionArray);
        int SetDefaultStartDirection(double[] aDirectionArray);
        int SetDefaultLastNonZDirection(double[] aDirectionArray);
        int Reset();
        /// <summary>
        /// Positions are passed as one flat array, and the results come back as two radian values
        /// through out parameters.
        /// </summary>
        int GetBendAngles(double[] aPositionsArray, out double aAngleRad, out double aClockAngleRad);
        int GetBranchAngles(double[] aPositionsArray, out double aAngleRad, out double aClockAngleRad);
    }

    /// <summary>
    /// <see cref="ISubnetLibWrapper"/> interface is a Wrapper to calculate positions and directions for lateral stations. The wrapper converts managed .NET object types to C++ and calls <see cref="ISubnetLib"/> C++ library.
    /// </summary>
    public interface ISubnetLibWrapper : IGetDllVersion
    {
        /// <summary>
        /// The managed counterpart of ISubnetLib: it takes stations, enums, Point3D, Vector3D and
        /// IAngle instead of ints and arrays, and returns values directly rather than status codes.
        /// </summary>
        void AddStation(ILateralStation aStation);
        void SetInspectingDirection(EInspectionDirection aDirection);
        void Compute();
        Point3D GetPosition(long aStationID);
        Vector3D GetDirection(long aStationID);
        Vector3D GetBranchDirection(long aStationID);
        Vector3D GetLastNonZDirection(long aStationID);
        double GetScore();
        void SetZTolerance(IAngle aZTolerance);
        void SetScaleMode(ELateralScaleMode aScaleMode);
        void SetDefaultStartPosition(Point3D aDefaultPosition);
        void SetDefaultStartDirection(Vector3D aDefaultDirection);
        void SetDefaultLastNonZDirection(Vector3D aDefaultDirection);
        void Reset();

        /// <summary>
        /// The angle helpers take the last non-Z direction explicitly. Bend angles can be given as
        /// three points or as two vectors.
        /// </summary>
        void GetBranchAngles(Point3D p1, Point3D p2, Point3D p3, Point3D p4, Vector3D aLastNonZDirection, out IAngle aAngle, out IAngle aClockAngle);
        void GetBendAngles(Point3D p1, Point3D p2, Point3D p3, Vector3D aLastNonZDirection, out IAngle aAngle, out IAngle aClockAngle);
        void GetBendAngles(Vector3D v1, Vector3D v2, Vector3D aLastNonZDirection, out IAngle aAngle, out IAngle aClockAngle);
    }

    /// <summary>
    /// Only one handling mode is defined.
    /// </summary>
    public enum ELocationPointHandling
    {
        Simple = 0
    }

    /// <summary>
    /// Five scale modes numbered 0 to 4. The wrapper takes the enum, while ISubnetLib.SetScaleMode
    /// takes an int.
    /// </summary>
    public enum ELateralScaleMode
    {
        None = 0,
        ScaleAlways = 1,
        ScaleOrRotate = 2,
        ScaleAndRotate = 3,
        ScaleFlatOrRotate = 4   
    }

    /// <summary>
    /// Exposes the same path computation as ISubnetLibWrapper, but with InspectingDirection,
    /// ZTolerance and Score as properties. SetStations passes a whole list at once. It has no
    /// scale-mode setter and no angle helpers.
    /// </summary>
    public interface ILateralPathBuilder
    {
        EInspectionDirection InspectingDirection { get; set; }
        void AddStation(ILateralStation aStation);
        void SetStations(IList<ILateralStation> aStationList);
        void Compute();
        void Reset();
        Point3D GetPosition(long aStationID);
        Vector3D GetDirection(long aStationID);
        Vector3D GetBranchDirection(long aStationID);
        Vector3D GetLastNonZDirection(long aStationID);
        double Score { get; }

        IAngle ZTolerance { get; set; }

        void SetDefaultStartPosition(Point3D aDefaultPosition);
        void SetDefaultStartDirection(Vector3D aDefaultDirection);
        void SetDefaultLastNonZDirection(Vector3D aDefaultDirection);
    }

    /// <summary>
    /// Threshold, ZTolerance, LastNonZDirection and ObservationDirection are set first. ComputeBend
    /// and ComputeBranch return nothing, so results are read from TiltAngle, BendingAngle and
    /// ClockAngle afterwards.
    /// </summary>
    public interface IAngleCalculator
    {
        double Treshold { get; set; }
        IAngle ZTolerance { get; set; }
        Vector3D LastNonZDirection { get; set; }
        EInspectionDirection ObservationDirection { get; set; }

        void ComputeBend(Point3D aPrevPoint, Point3D aBendingPoint, Point3D aNextPoint);
        void ComputeBranch(Point3D aPrevPointAtBranchAxis, Point3D aAxisIntersectionPoint, Point3D aFirstEdgePoint, Point3D aSecondEdgePoint);
        IAngle TiltAngle { get; }
        IAngle BendingAngle { get; }
        IAngle ClockAngle { get; }
    }

    /// <summary>
    /// Two opposite mappings between a position on the pipe's altitude and one on the cylinder
    /// axis, both depending on Diameter.
    /// </summary>
    public interface IAltitudeConverter
    {
        double Diameter { get; set; }

        Point3D AltiutudeToAxis(Point3D aAltitudePosition);
        Point3D AxisToAltitude(Point3D aCylinderAxisPosition);
    }

    public interface IConnectionPointDeterminatorProperties
    {
        /// <summary>
        /// Distance of the child edges connection point to the nearest point on the main edge.
        /// </summary>
        double DistanceToNearestPointOnMainEdge { get; set; }
        /// <summary>
        /// The nearest point on the main edge by calculation of the distance.
        /// </summary>
        IPoint3D NearestPointOnMainEdge { get; set; }

        /// <summary>
        /// The tangent at point NearestPointOnMainEdge.
        /// </summary>
        IVector3D TangentAtNearestPointOnMainEdge { get; set; }

        /// <summary>
        /// Vector from point NearestPointOnMainEdge to the connection point of the child edge.
        /// </summary>
        IVector3D VectorFromNearestPointOnMainEdgeToConnectionPointOfChildEdge { get; set; }
    }

    public interface IConnectionPointDeterminatorPropertiesFactory
    {
        IConnectionPointDeterminatorProperties CreateConnectionPointDeterminatorProperties();
    }

    public interface IConnectionPointDeterminatorPropertiesCalculator
    {
        /// <summary>
        /// Takes the parent edge as a polyline and the child edge's first segment as a line. It
        /// returns the nearest-point, tangent and offset values described above.
        /// </summary>
        IConnectionPointDeterminatorProperties CalculateByNearestPointOnParentEdge(IList<IPoint3D> aParentEdgePoints, ILine3D aChildEdgeFirstSegmentLine);
    }

    /// <summary>
    /// ClosestSegment is a segment index and Distance its distance to the connection.
    /// ClosestSegmentLambda is a position along that segment.
    /// </summary>
    public interface IConnectionSegmentIdentifierResult
    {
        int ClosestSegment { get; }

        double Distance { get; }

        double ClosestSegmentLambda { get; }
    }

    /// <summary>
    /// Input comes through SetSegments and SetConnection. Compute then fills the inherited result
    /// members, and the two thresholds set how near a point or a line must be to count.
    /// </summary>
    public interface IConnectionSegmentIdentifier : IConnectionSegmentIdentifierResult
    {
        void SetSegments(IList<IPoint3D> aPointList);
        void SetConnection(ILine3D aConnectionLine);
        void Compute();

        /// <summary>
        /// Distance treshold to identify the nearest point in a point list
        /// </summary>
        double PointDistTreshold { get; set; }

        /// <summary>
        /// Distance treshold to identify the nearest line in a point list
        /// </summary>
        double LineDistTreshold { get; set; }
    }

    /// <summary>
    /// MainDiameter and BranchAngle are set first. GetBranchPosition then maps an axis intersection
    /// and a branch direction to a position.
    /// </summary>
    public interface IBranchPositionComputer
    {
        double MainDiameter { get; set; }
        IAngle BranchAngle { get; set; }

        Point3D GetBranchPosition(Point3D aAxisIntersection, Vector3D aBranchDirection);
    }

    /// <summary>
    /// Both methods derive a value from a branch angle and a length counter value, using the
    /// settable Diameter and InspectingDirection. One gives the axis intersection value, the other
    /// the inspection value.
    /// </summary>
    public interface ILCAdjusterBranch
    {
        double Diameter { get; set; }

        EInspectionDirection InspectingDirection { get; set; }

        double GetAxisIntersectionValue(IAngle aBranchAngle, double aLengthCounterValue);

        double GetInspectionValue(IAngle aBranchAngle, double aLengthCounterValue);
    }
}
