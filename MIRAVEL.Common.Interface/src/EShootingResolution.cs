using MIRAVEL.Common.Interface.String;


namespace MIRAVEL.Common.Interface
{
  public enum
    EShootingResolution
  {
    /// <summary>
    /// Auflösung noch nicht bestimmt
    /// </summary>
    Unknown = -1,

    /// <summary>
    /// 640x576 (Höhe abgeschnitten)
    /// </summary>
    FULL = 0,

    /// <summary>
    /// 320x288 (Höhe unten abgeschnitten)
    /// </summary>
    HALF = 1,

    /// <summary>
    /// 160x144 Höhe unten abgeschnitten)
    /// </summary>
    QUARTER = 2,

    /// <summary>
    /// 426x384 (Höhe unten abgeschnitten)
    /// </summary>
    TWO_THIRDS = 3,

    /// <summary>
    /// 627x576
    /// </summary>
    FULL_16to9 = 6,

    /// <summary>
    /// 1280x720
    /// </summary>
    HD720 = 4,

    /// <summary>
    /// 1920x1080
    /// </summary>
    HD1080 = 5,

    /// <summary>
    /// 2000x1200
    /// </summary>
    TWO_EYES = 7
  }
}
