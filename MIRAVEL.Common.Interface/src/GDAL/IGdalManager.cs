using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.GDAL
{
  /// <summary>
  /// Central gdal manmagement class
  /// it access the gdal2.dll in a synchron manner
  /// every time the gdal2 method is called by the GdalManagerProxy the sync lock against in the ManagedGdalManagerProxy
  /// must be used
  /// </summary>
  public interface IGdalManager
  {
    /// <summary>
    /// Returns the instance of the gdal spatial reference for the file
    /// </summary>
    /// <param name="aFilePath">file path</param>
    /// <returns>gdal reference object</returns>
    IGdalSpatialReference GetSpatialReference(string aFilePath);

    /// <summary>
    /// Returns the instance of the gdal spatial reference for the wkt
    /// </summary>
    /// <param name="aWkt">wkt to read</param>
    /// <returns>gdal reference object</returns>
    IGdalSpatialReference GetSpatialReferenceWkt(string aWkt);

    /// <summary>
    /// Returns the instance of the gdal spatial reference for the epsg code
    /// </summary>
    /// <param name="aEpsgCode">epsg code</param>
    /// <returns>gdal reference object</returns>
    IGdalSpatialReference GetSpatialReferenceEpsg(int aEpsgCode);

    /// <summary>
    /// Returns the instance of the gdal spatial reference for the urn code
    /// </summary>
    /// <param name="aUrn">urn to convert</param>
    /// <returns>gdal reference object</returns>
    IGdalSpatialReference GetSpatialReferenceUrn(string aUrn);

    /// <summary>
    /// Opens the file as readonly using gdal
    /// </summary>
    /// <param name="aFilePath">file path</param>
    /// <returns>gdal dataset object</returns>
    IGdalDataSet OpenReadOnly(string aFilePath);

    /// <summary>
    /// Returns true if the file extension is a supported gdal format
    /// </summary>
    /// <param name="aFilePath">file path with extension</param>
    /// <returns></returns>
    bool IsFileSupportedGeoFormat(string aFilePath);

    /// <summary>
    /// Point conversion overloads accept the source as a spatial reference or an EPSG code; the
    /// target is always an EPSG code.
    /// </summary>
    IEnumerable<IPoint3D> ConvertPoints(IEnumerable<IPoint3D> aPointsToConvert,
      IGdalSpatialReference aSourceCoordinateSystem,
      int aTargetCoordinateSystemEpsg);

    /// <summary>
    /// Each 2D and 3D overload returns the points in the target system, in the same order as given.
    /// </summary>
    IEnumerable<IPoint3D> ConvertPoints(IEnumerable<IPoint3D> aPointsToConvert,
      int aSourceCoordinateSystemEpsg,
      int aTargetCoordinateSystemEpsg);

    IPoint3D ConvertPoint(IPoint3D aPointToConvert,
      IGdalSpatialReference aSourceCoordinateSystem,
      int aTargetCoordinateSystemEpsg);

    IPoint3D ConvertPoint(IPoint3D aPointToConvert,
      int aSourceCoordinateSystemEpsg,
      int aTargetCoordinateSystemEpsg);

    IEnumerable<IPoint2D> ConvertPoints(IEnumerable<IPoint2D> aPointsToConvert,
      IGdalSpatialReference aSourceCoordinateSystem,
      int aTargetCoordinateSystemEpsg);

    IEnumerable<IPoint2D> ConvertPoints(IEnumerable<IPoint2D> aPointsToConvert,
      int aSourceCoordinateSystemEpsg,
      int aTargetCoordinateSystemEpsg);

    IPoint2D ConvertPoint(IPoint2D aPointToConvert,
      IGdalSpatialReference aSourceCoordinateSystem,
      int aTargetCoordinateSystemEpsg);

    IPoint2D ConvertPoint(IPoint2D aPointToConvert,
      int aSourceCoordinateSystemEpsg,
      int aTargetCoordinateSystemEpsg);
  }
}
