/*
 * Read-only description of a coordinate system: its EPSG code, name, unit, WKT text and validity
 * flags.
 */
namespace MIRAVEL.Common.Interface.CoordinateSystem
{
  public interface ICoordinateSystem
  {
    int EpsgCode { get;  }
    string Name { get; }
    EUnits Unit { get; }
    bool IsDefault { get; }
    bool IsValid { get; }
    string WKT { get; }
  }
}
