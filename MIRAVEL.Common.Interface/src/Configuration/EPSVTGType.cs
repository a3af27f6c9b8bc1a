namespace MIRAVEL.Common.Interface.Configuration
{
  /// <summary>
  /// The kind of PS-VTG text overlay device.
  /// </summary>
  public enum
    EPSVTGType
  {
    UAV,
    Laserkompass
  }
}
