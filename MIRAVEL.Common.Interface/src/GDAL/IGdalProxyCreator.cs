namespace MIRAVEL.Common.Interface.GDAL
{
  /// <summary>
  /// Creates the gdal proxy objects based on the usability of the gdal2.dll
  /// </summary>
  public interface IGdalProxyCreator
  {
    /// <summary>
    /// Opens the file as readonly and returns the gdal datasource object
    /// </summary>
    /// <param name="aFilePath">file path</param>
    /// <returns>gdal dataset object proxy</returns>
    IGdalDataSource OpenVectorDataSourceReadOnly(string aFilePath);

    /// <summary>
    /// Opens the file as readonly and returns the gdal dataset object
    /// </summary>
    /// <param name="aFilePath">file path</param>
    /// <returns>gdal dataset object proxy</returns>
    IGdalDataSet OpenReadOnly(string aFilePath);

    /// <summary>
    /// Creates the object of the type gdal spatial reference for the vector data source
    /// </summary>
    /// <param name="aDataSource">a gdc datasource</param>
    /// <returns>gdal reference object proxy</returns>
    IGdalSpatialReference CreateSpatialReference(IGdalDataSource aDataSource);

    /// <summary>
    /// Creates the object of the type gdal spatial reference for the raster data set
    /// </summary>
    /// <param name="aDataSet">a gdal dataset</param>
    /// <returns>gdal reference object proxy</returns>
    IGdalSpatialReference CreateSpatialReference(IGdalDataSet aDataSet);

    /// <summary>
    /// Creates the object of the type gdal spatial reference for a epsg code
    /// </summary>
    /// <param name="aEpsgCode">epsg code</param>
    /// <returns>gdal reference object proxy</returns>
    IGdalSpatialReference CreateSpatialReference(int aEpsgCode);

    /// <summary>
    /// Creates the object of the type gdal coordinate transformation for converting between coordinate systems
    /// </summary>
    /// <param name="aSourceSpatialReference">the source coordinate system</param>
    /// <param name="aTargetSpatialReference">the target coordinate system</param>
    /// <returns></returns>
    IGdalCoordinateTransformation CreateCoordinateTransformation(IGdalSpatialReference aSourceSpatialReference,
                                                                 IGdalSpatialReference aTargetSpatialReference);

    /// <summary>
    /// Configures GDAL
    /// </summary>
    void ConfigureGdal();

    /// <summary>
    /// Configures OGR
    /// </summary>
    void ConfigureOgr();

    /// <summary>
    /// True if we have access to the gdal2.dll
    /// </summary>
    bool Usable { get; }
  }
}
