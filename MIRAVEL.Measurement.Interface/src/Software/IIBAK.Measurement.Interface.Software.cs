using System.Collections.Generic;
using System.Runtime.InteropServices;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Measurement.Interface.Manager;

namespace MIRAVEL.Measurement.Interface.Software
{
    /// <summary>
    /// Only the perspective kind has its own parameter interface in this file.
    /// </summary>
    public enum ECameraKind
    {
        Perspective,
        Spherical,
        Cylindrical
    }

    public interface ICameraParameters
    {
        ECameraKind CameraKind { get; }
        /// <summary>
        /// ResizeImage scales the derived parameters (not the sensor size) and does nothing when
        /// the size is unchanged.
        /// </summary>
        uint ImageWidth { get; }
        uint ImageHeight { get; }

        /// <summary>
        /// Resize the predefined image, scale all other relevant parameters (not sensor size!)
        /// if new and current dimensions are different, 
        /// otherwise do nothing.
        /// </summary>
        void ResizeImage(uint aImageWidth, uint aImageHeight);
    }


    public interface IDistortionCoefficients
    {
        double K1 { get; set; }
        double K2 { get; set; }
        double T1 { get; set; }
        double T2 { get; set; }
    }

    /// <summary>
    /// A pixel aspect ratio of 0.0 is accepted but slows the computation.
    /// </summary>
    public interface ICameraParametersPerspective : ICameraParameters
    {
        /// <summary>
        /// Focal length in mm
        /// </summary>
        double FocalLength { get; set; }

        /// <summary>
        ///  /// Pixel aspect ratio (defined as pixel_width/pixel_height). 
        ///  Can acquire all positive reals including 0.0, but this value yields a degraded performance 
        /// </summary>
        double AspectRatio { get; set; }

        /// <summary>
        /// Principal point (image center) in pixels (if the physical sensor is not centered one has to include x0 and y0 here)
        /// </summary>
        IPoint2D PrincipalPoint { get; set; }

        /// <summary>
        ///  Lens distortion coefficient
        /// </summary>
        IDistortionCoefficients DistortionCoefficients { get; set; }
    }

    public interface ICameraParametersFactory
    {
        uint ImageWidth { get; set; }
        /// <summary>
        /// The property name is spelled ImageHeigth; callers must use that spelling.
        /// </summary>
        uint ImageHeigth { get; set; }
        double ZoomLevel { get; set; }

        ICameraParameters Create(ECameraDevices aCamDevice);
    }

    /// <summary>
    /// Call Reset before adding the points for a new ellipse, and add at least GetNumPointsRequired
    /// points before calling Compute.
    /// </summary>
    public interface IDeformationLibWrapper
    {
        void GetVersion(out int aMajor, out int aMinor, out int aPatch, out int aBuild); 
        void AddPoint(IPoint2D p2d);

        /// <summary>
        /// Delete all current points in internal memory
        /// </summary>
        void Reset();
        IEllipse Compute();

        /// <summary>
        /// Get the minimum num of points to compute the desired ellipse
        /// </summary>
        int GetNumPointsRequired();
    }

    /// <summary>
    /// Interface for EllipseComputer to compute an ellipse on the metallic inner tube wall from the red laser cross points
    /// </summary>
    [ComVisible(false)]
    public interface IEllipseComputer
    {
        /// <summary>
        /// PointType selects which point list of the Point2DManager the parameterless Compute uses.
        /// </summary>
        ELateralUnitComponent PointType { get; set; }

        ///<summary>
        /// %Point2DManager with the management class
        ///</summary>
        IPoint2DManager Point2DManager { get; set; }

        /// <summary>
        /// Compute always 'all' present points
        /// </summary>
        IEllipse Compute();

        /// <summary>
        /// Compute only the passed points
        /// </summary>
        IEllipse Compute(IList<IPoint2D> points);

        /// <summary>
        /// Returns the minimum num of points to compute the desired ellipse (depends on the used function to compute the ellipse)
        /// </summary>
        int MinNumPoints { get; }
    }
}

namespace MIRAVEL.Measurement.Interface.Manager
{
    /// <summary>
    /// Ids are positions in the internal list, so they can change after RemovePoint; look them up
    /// again after removing.
    /// </summary>
    [ComVisible(false)]
    public interface IPoint2DManager
    {
        /// <summary>
        /// Add new point of eType type to its internal list
        /// </summary>
        int Add(ELateralUnitComponent type, IPoint2D point);


        /// <summary>
        /// Retrieve the number of points currently managed
        /// </summary>
        int GetNumPoints();


        /// <summary>
        /// retrieve the number of points currently managed by passing the point type
        /// </summary>
        int GetNumPoints(ELateralUnitComponent type);


        /// <summary>
        /// Get a point belonging to the passed type by passing its id (position in the internal list)
        /// </summary>
        bool GetPoint(int id, out ELateralUnitComponent type, out IPoint2D point);


        /// <summary>
        /// Get a point collection of the passed point type
        /// </summary>
        IList<IPoint2D> GetPoints(ELateralUnitComponent type);


        /// <summary>
        /// Get all managed points of any type
        /// </summary>
        IDictionary<ELateralUnitComponent, IList<IPoint2D>> GetAllPoints();


        /// <summary>
        /// Remove point at id position in list. Warning: ids can change after the removal
        /// </summary>
        bool RemovePoint(int id);

        /// <summary>
        /// Remove point nearest to point parameter, of any type
        /// </summary>
        bool RemoveClosestPoint(IPoint2D point);


        /// <summary>
        /// Returns the ID of the nearest point of any type
        /// </summary>
        int GetClosestPointID(IPoint2D point);


        /// <summary>
        /// Returns the ID of the nearest point of any type for passed point type
        /// </summary>
        int GetClosestPointID(IPoint2D point, ELateralUnitComponent type);


        /// <summary>
        /// Maximum distance for the point selection in the image. Default is 10 pixel.
        /// </summary>
        double MaxDistForSelection { get; set; }

        
        /// <summary>
        /// Clear all internal lists
        /// </summary>
        void Reset();


        /// <summary>
        /// Clear one internal list determined by point type
        /// </summary>
        void Clear(ELateralUnitComponent type);
    }
}
